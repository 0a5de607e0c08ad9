/*
 * Toggle strategy as a typed string compared with OrdinalIgnoreCase, so "everyoneactive" matches
 * "EveryoneActive". It carries no id marker, and null converts to null.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    public class ToggleStrategyValue : CaseInsensitiveStringTinyType
    {
        internal ToggleStrategyValue(string value) : base(value)
        {
        }
    }

    public static class ToggleStrategyValueExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static ToggleStrategyValue? ToToggleStrategyValue(this string? value)
        {
            return value == null ? null : new ToggleStrategyValue(value);
        }
    }
}
