/*
 * Carries a chosen custom field value as three plain strings (field ID, value ID and value text),
 * with none of the format checks that the tiny-type IDs apply.
 */
namespace Octopus.Server.MessageContracts.Features.CustomFields;

public class CustomFieldValueSelectionResource
{
    public CustomFieldValueSelectionResource(string customFieldId, string customFieldValueId, string value)
    {
        CustomFieldId = customFieldId;
        CustomFieldValueId = customFieldValueId;
        Value = value;
    }

    public string CustomFieldId { get; set; }
    public string CustomFieldValueId { get; set; }
    public string Value { get; set; }
}
