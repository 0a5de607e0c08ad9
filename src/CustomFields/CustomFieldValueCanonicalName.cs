/*
 * Represents a field name and a value name joined as "field/value", built either by parsing and
 * validating a string or from two already-typed names, and keeps both parts available.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldValueCanonicalName : CaseInsensitiveStringTinyType
    {
        internal CustomFieldValueCanonicalName(string value) : base(value)
        {
            if (!CustomFieldValueCanonicalIdOrName.LooksLikeACanonicalIdOrName(value)) throw new ArgumentException("Value must look like a canonical custom field value name");

            var parts = value.Split("/".ToCharArray());

            // Each part has already passed the two-part check, so it is non-null and free of
            // slashes, and its own single-token check succeeds.
            CustomFieldName = parts[0].ToCustomFieldName();
            CustomFieldValueName = parts[1].ToCustomFieldValueName();
        }

        /// <summary>
        /// Both names were checked as single non-blank tokens when they were created, so the joined
        /// value has the same two-part shape that the parsing constructor requires.
        /// </summary>
        public CustomFieldValueCanonicalName(CustomFieldName customFieldName, CustomFieldValueName customFieldValueName) : base($"{customFieldName.Value}/{customFieldValueName.Value}")
        {
            CustomFieldName = customFieldName;
            CustomFieldValueName = customFieldValueName;
        }

        public CustomFieldName CustomFieldName { get; }
        public CustomFieldValueName CustomFieldValueName { get; }
    }

    public static class CustomFieldValueCanonicalNameExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldValueCanonicalName? ToCustomFieldValueCanonicalName(this string? value) => value != null ? new CustomFieldValueCanonicalName(value) : null;
    }
}
