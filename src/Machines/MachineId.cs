/*
 * Machine id type whose equality ignores case and requires both sides to be a MachineId. The
 * extension is the public way to build one and returns null for null.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Machines
{
    public class MachineId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal MachineId(string value) : base(value)
        {
        }
    }

    public static class MachineIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static MachineId? ToMachineId(this string? value)
        {
            return value == null ? null : new MachineId(value);
        }
    }
}
