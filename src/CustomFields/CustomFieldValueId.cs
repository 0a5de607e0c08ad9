/*
 * Wraps the value part of a custom field value reference in a tiny type and enforces the shared
 * single-token rule, so the value cannot contain a slash or be blank.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldValueId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal CustomFieldValueId(string value) : base(value)
        {
            if (!CustomFieldIdOrName.LooksLikeASingleTokenIdOrName(value)) throw new ArgumentException("Value must look like a single-token CustomFieldValue ID");
        }
    }

    public static class CustomFieldValueIdExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldValueId? ToCustomFieldValueId(this string? value) => value != null ? new CustomFieldValueId(value) : null;
    }
}
