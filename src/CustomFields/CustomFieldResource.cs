/*
 * Describes a custom field as sent over the wire: its ID, name, space, description, sort order and
 * type, the scopes it applies to and its list of selectable values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldResource
    {
        public const int MaximumNumberOfValues = 200;

        /// <summary>
        /// Both collections start empty rather than null, so a new resource can be added to without
        /// null checks.
        /// </summary>
        public IList<CustomFieldValueResource> Values { get; set; } = new List<CustomFieldValueResource>();
        public IList<CustomFieldScope> Scopes { get; set; } = new List<CustomFieldScope>();
        public CustomFieldType Type { get; set; } = CustomFieldTypes.MultiSelect;

        // Part of JSON serialisation/deserialisation
        protected CustomFieldResource()
        {
        }

        public CustomFieldResource(CustomFieldId id, string name, SpaceId spaceId)
        {
            Id = id;
            Name = name;
            SpaceId = spaceId;
        }

        public CustomFieldId Id { get; private set; } = null!;

        [Required(ErrorMessage = "Please enter a Custom Field name.")]
        public string Name { get; set; } = null!;

        /// <summary>
        /// Neither constructor sets this, so it stays null until assigned even though its type is
        /// non-nullable.
        /// </summary>
        public string Description { get; set; } = null!;
        public int SortOrder { get; set; }
        public SpaceId SpaceId { get; set; } = null!;
    }
}
