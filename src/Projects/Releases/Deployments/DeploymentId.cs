/*
 * Typed deployment id. Equality uses OrdinalIgnoreCase and the exact runtime type, and hashing
 * uses the same comparer, so equal ids share a hash. The extension converts null to null.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Projects.Releases.Deployments
{
    public class DeploymentId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal DeploymentId(string value) : base(value)
        {
        }
    }

    public static class DeploymentIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static DeploymentId? ToDeploymentId(this string? value)
        {
            return value == null ? null : new DeploymentId(value);
        }
    }
}
