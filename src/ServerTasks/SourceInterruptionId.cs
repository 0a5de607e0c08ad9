/*
 * Defines a case-insensitive string id for source interruptions; the public constructor generates
 * a fresh Guid string, while an existing string can only be wrapped through the extension method
 * because that constructor is internal.
 */
using System;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.ServerTasks
{
    public class SourceInterruptionId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        public SourceInterruptionId() : this(Guid.NewGuid().ToString())
        {
        }

        internal SourceInterruptionId(string value) : base(value)
        {
        }
    }

    public static class SourceInterruptionIdExtensionMethods
    {
        public static SourceInterruptionId ToSourceInterruptionId(this string value)
        {
            return new SourceInterruptionId(value);
        }
    }
}
