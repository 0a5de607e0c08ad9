/*
 * Wraps a custom field value name and throws ArgumentException unless it is one non-blank token
 * with no slash, which keeps it usable as the second half of a canonical name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldValueName : CaseInsensitiveStringTinyType
    {
        internal CustomFieldValueName(string value) : base(value)
        {
            if (!CustomFieldIdOrName.LooksLikeASingleTokenIdOrName(value)) throw new ArgumentException("Value must look like a single-token custom field value name");
        }
    }

    public static class CustomFieldValueNameExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldValueName? ToCustomFieldValueName(this string? value) => value != null ? new CustomFieldValueName(value) : null;
    }
}
