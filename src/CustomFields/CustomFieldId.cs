/*
 * Wraps a custom field ID string in a tiny type whose constructor rejects anything but a single
 * non-blank token without a slash; the extension method is how callers create one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal CustomFieldId(string value) : base(value)
        {
            if (!CustomFieldIdOrName.LooksLikeASingleTokenIdOrName(value)) throw new ArgumentException("Value must look like a canonical CustomField ID");
        }
    }

    public static class CustomFieldIdExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldId? ToCustomFieldId(this string? value) => value != null ? new CustomFieldId(value) : null;
    }
}
