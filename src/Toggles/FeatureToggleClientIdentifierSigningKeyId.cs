/*
 * Strongly typed identifier for a client-identifier signing key, wrapping a string in
 * CaseInsensitiveStringTinyType. Its constructor is internal, so other assemblies create instances
 * through the extension method.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    public class FeatureToggleClientIdentifierSigningKeyId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal FeatureToggleClientIdentifierSigningKeyId(string value) : base(value)
        {
        }
    }

    public static class FeatureToggleClientIdentifierSigningKeyIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static FeatureToggleClientIdentifierSigningKeyId? ToFeatureToggleClientIdentifierSigningKeyId(this string? value)
        {
            // Null maps to null and any other string is wrapped unchanged; NotNullIfNotNull tells
            // nullable analysis the result is non-null whenever the argument is.
            return value == null ? null : new FeatureToggleClientIdentifierSigningKeyId(value);
        }
    }
}
