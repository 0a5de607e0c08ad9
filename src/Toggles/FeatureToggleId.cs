/*
 * Strongly typed feature toggle identifier built on CaseInsensitiveStringTinyType. Its internal
 * constructor makes ToFeatureToggleId the way other assemblies create one.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    public class FeatureToggleId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal FeatureToggleId(string value) : base(value)
        {
        }
    }

    public static class FeatureToggleIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static FeatureToggleId? ToFeatureToggleId(this string? value)
        {
            // Null stays null; any other string is wrapped exactly as given.
            return value == null ? null : new FeatureToggleId(value);
        }
    }
}
