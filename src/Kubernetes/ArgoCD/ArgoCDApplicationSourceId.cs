/*
 * Wraps a Guid in a distinct ArgoCD application source id type, with an extension method that
 * converts a raw Guid into one.
 */
using System;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Kubernetes.ArgoCD
{
    public class ArgoCDApplicationSourceId : GuidTinyType
    {
        public ArgoCDApplicationSourceId(Guid value) : base(value)
        {
        }
    }

    public static class ArgoCDApplicationSourceIdExtensionMethods
    {
        public static ArgoCDApplicationSourceId ToArgoCDApplicationSourceId(this Guid value)
        {
            return new ArgoCDApplicationSourceId(value);
        }
    }
}
