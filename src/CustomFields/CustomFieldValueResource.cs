/*
 * Carries one selectable value of a custom field, with data-annotation rules that require a name
 * of at most 200 characters and a colour.
 */
using System.ComponentModel.DataAnnotations;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldValueResource
    {
        // Part of JSON serialisation/deserialisation
        protected CustomFieldValueResource() { }

        public CustomFieldValueResource(string name, string color)
        {
            Name = name;
            Color = color;
        }

        /// <summary>
        /// This is nullable and the public constructor does not set it, so a newly built value has
        /// no ID until one is assigned.
        /// </summary>
        public CustomFieldValueId? Id { get; set; }
        [Required, MaxLength(200, ErrorMessage = "Custom Field Value name must be 200 characters or less.")]
        public string Name { get; set; } = null!;
        public string? Description { get; set; }
        [Required]
        public string Color { get; set; } = null!;
        public string? CanonicalCustomFieldValueName { get; set; }
        public int SortOrder { get; set; }
    }
}
