/*
 * Holds a custom field ID or name and supplies the single-token check that the other single-token
 * custom field types reuse.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldIdOrName : CaseInsensitiveStringTinyType, IIdOrNameTinyType
    {
        internal CustomFieldIdOrName(string value) : base(value)
        {
            if (!LooksLikeASingleTokenIdOrName(value)) throw new ArgumentException("Value must look like a canonical CustomField ID or name");
        }

        internal static bool LooksLikeASingleTokenIdOrName(string s)
        {
            // Splitting on slash gives one part only when no slash is present, and the blank check
            // then rejects empty or whitespace input, so "Priority" passes while "a/b" and ""
            // fail.
            var parts = s.Split("/".ToCharArray());
            if (parts.Length != 1) return false;
            if (parts.Any(string.IsNullOrWhiteSpace)) return false;
            return true;
        }
    }

    public static class CustomFieldIdOrNameExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldIdOrName? ToCustomFieldIdOrName(this string? value) => value != null ? new CustomFieldIdOrName(value) : null;
    }
}
