/*
 * Strongly typed identifier for a publishing signing key, built on CaseInsensitiveStringTinyType.
 * Its constructor is internal, so other assemblies obtain instances through
 * ToFeatureTogglePublishingSigningKeyId.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    public class FeatureTogglePublishingSigningKeyId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal FeatureTogglePublishingSigningKeyId(string value) : base(value)
        {
        }
    }

    public static class FeatureTogglePublishingSigningKeyIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static FeatureTogglePublishingSigningKeyId? ToFeatureTogglePublishingSigningKeyId(this string? value)
        {
            // Null in gives null out, and NotNullIfNotNull lets callers passing a non-null string
            // use the result without a null check.
            return value == null ? null : new FeatureTogglePublishingSigningKeyId(value);
        }
    }
}
