/*
 * Parses a field/value reference, where each side may be an ID or a name, into a typed field part
 * and a raw value string; its two-part check is also used by the canonical ID and canonical name
 * types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldValueCanonicalIdOrName : CaseInsensitiveStringTinyType, IIdOrNameTinyType
    {
        internal CustomFieldValueCanonicalIdOrName(string value) : base(value)
        {
            if (!LooksLikeACanonicalIdOrName(value, out var field, out var tag)) throw new ArgumentException("Value must look like a canonical custom field value ID or name");

            CustomFieldIdOrName = new CustomFieldIdOrName(field);
            TagIdOrName = tag;
        }

        public CustomFieldIdOrName CustomFieldIdOrName { get; }
        public string TagIdOrName { get; }

        internal static bool LooksLikeACanonicalIdOrName(string s) => LooksLikeACanonicalIdOrName(s, out _, out _);

        /// <summary>
        /// Both outputs start empty, so every false return leaves them defined. The split must give
        /// exactly two non-blank parts, so "Env/Prod" passes but "Env", "Env/" and "a/b/c" fail.
        /// </summary>
        internal static bool LooksLikeACanonicalIdOrName(string s, out string fieldPart, out string valuePart)
        {
            fieldPart = string.Empty;
            valuePart = string.Empty;
            var parts = s.Split("/".ToCharArray());
            if (parts.Length != 2) return false;
            if (parts.Any(string.IsNullOrWhiteSpace)) return false;
            fieldPart = parts[0];
            valuePart = parts[1];
            return true;
        }
    }

    public static class CustomFieldValueCanonicalIdOrNameExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldValueCanonicalIdOrName? ToCustomFieldValueCanonicalIdOrName(this string? value) => value != null ? new CustomFieldValueCanonicalIdOrName(value) : null;
    }
}
