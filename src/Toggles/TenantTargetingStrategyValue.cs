/*
 * Tenant targeting strategy text as a typed value, compared ignoring case, so "AllTenants" equals
 * "alltenants" but not "SpecificTenants". Unlike the id types it does not implement IIdTinyType.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    public class TenantTargetingStrategyValue : CaseInsensitiveStringTinyType
    {
        internal TenantTargetingStrategyValue(string value) : base(value)
        {
        }
    }

    public static class TenantTargetingStrategyValueExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static TenantTargetingStrategyValue? ToTenantTargetingStrategyValue(this string? value)
        {
            return value == null ? null : new TenantTargetingStrategyValue(value);
        }
    }
}
