/*
 * Tenant id type whose case-insensitive equality holds only against other TenantId instances. The
 * extension passes null through, and the tests use this type for toggle tenant lists.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Tenants
{
    public class TenantId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal TenantId(string value) : base(value)
        {
        }
    }

    public static class TenantIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static TenantId? ToTenantId(this string? value)
        {
            return value == null ? null : new TenantId(value);
        }
    }
}
