/*
 * Wraps an environment custom field value ID in a tiny type. Unlike the field and value IDs, its
 * constructor adds no format check, so slashes and blanks are not rejected here.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class EnvironmentCustomFieldValueId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal EnvironmentCustomFieldValueId(string value) : base(value)
        {
        }
    }

    public static class EnvironmentCustomFieldValueIdExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static EnvironmentCustomFieldValueId? ToEnvironmentCustomFieldValueId(this string? value) => value != null ? new EnvironmentCustomFieldValueId(value) : null;
    }
}
