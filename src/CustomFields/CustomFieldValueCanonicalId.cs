/*
 * Pairs a custom field ID with a value ID as one "field/value" string, either parsed from text or
 * built from the two typed parts, and exposes both parts.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldValueCanonicalId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal CustomFieldValueCanonicalId(string value) : base(value)
        {
            // The two-part check runs first, so the split below is known to give exactly two
            // non-blank pieces; for example, "F1/V7" becomes field F1 and value V7.
            if (!CustomFieldValueCanonicalIdOrName.LooksLikeACanonicalIdOrName(value)) throw new ArgumentException("Value must look like a canonical CustomFieldValue ID");

            var parts = value.Split("/".ToCharArray());

            CustomFieldId = new CustomFieldId(parts[0]);
            Id = new CustomFieldValueId(parts[1]);
        }

        public CustomFieldValueCanonicalId(CustomFieldId customFieldId, CustomFieldValueId id) : base($"{customFieldId.Value}/{id.Value}")
        {
            CustomFieldId = customFieldId;
            Id = id;
        }

        public CustomFieldId CustomFieldId { get; }
        public CustomFieldValueId Id { get; }
    }

    public static class CustomFieldValueCanonicalIdExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldValueCanonicalId? ToCustomFieldValueCanonicalId(this string? value) => value != null ? new CustomFieldValueCanonicalId(value) : null;
    }
}
