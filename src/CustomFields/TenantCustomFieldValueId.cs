/*
 * Wraps a tenant custom field value ID in a tiny type. Its constructor adds no single-token or
 * two-part check, so slashes and blanks are not rejected here.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class TenantCustomFieldValueId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal TenantCustomFieldValueId(string value) : base(value)
        {
        }
    }

    public static class TenantCustomFieldValueIdExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static TenantCustomFieldValueId? ToTenantCustomFieldValueId(this string? value) => value != null ? new TenantCustomFieldValueId(value) : null;
    }
}
