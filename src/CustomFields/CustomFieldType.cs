/*
 * Defines the custom field type tiny type, whose constructor adds no checks, and the three known
 * types, SingleSelect, MultiSelect and FreeText, which are collected in All.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldType : CaseInsensitiveStringTinyType
    {
        internal CustomFieldType(string value) : base(value)
        {
        }
    }

    public static class CustomFieldTypeExtensions
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldType? ToCustomFieldType(this string? value) => value != null ? new CustomFieldType(value) : null;
    }

    public static class CustomFieldTypes
    {
        public static CustomFieldType SingleSelect = "SingleSelect".ToCustomFieldType()!;
        public static CustomFieldType MultiSelect = "MultiSelect".ToCustomFieldType()!;
        public static CustomFieldType FreeText = "FreeText".ToCustomFieldType()!;

        /// <summary>
        /// This is declared after its members because static initialisers run top to bottom; moving
        /// it up would fill the array with nulls.
        /// </summary>
        public static CustomFieldType[] All = { SingleSelect, MultiSelect, FreeText };
    }
}
