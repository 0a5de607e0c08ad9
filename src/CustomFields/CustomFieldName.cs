/*
 * Wraps a custom field name in a tiny type and applies the same single-token rule as field IDs:
 * one non-blank piece with no slash, or the constructor throws ArgumentException.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldName : CaseInsensitiveStringTinyType
    {
        internal CustomFieldName(string value) : base(value)
        {
            if (!CustomFieldIdOrName.LooksLikeASingleTokenIdOrName(value)) throw new ArgumentException("Value must look like a canonical CustomField name");
        }
    }

    public static class CustomFieldNameExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldName? ToCustomFieldName(this string? value) => value != null ? new CustomFieldName(value) : null;
    }
}
