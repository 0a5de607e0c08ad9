/*
 * Defines the scope tiny type, whose constructor adds no checks of its own, and the fixed Tenant
 * and Environment scopes, which are gathered in All.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.CustomFields
{
    public class CustomFieldScope : CaseInsensitiveStringTinyType
    {
        internal CustomFieldScope(string value) : base(value)
        {
        }
    }

    public static class CustomFieldScopeExtensions
    {
        [return: NotNullIfNotNull("value")]
        public static CustomFieldScope? ToCustomFieldScope(this string? value) => value != null ? new CustomFieldScope(value) : null;
    }

    public static class CustomFieldScopes
    {
        public static CustomFieldScope Tenant = "Tenant".ToCustomFieldScope()!;
        public static CustomFieldScope Environment = "Environment".ToCustomFieldScope()!;

        /// <summary>
        /// All must stay below the fields it lists, because static fields initialise in textual
        /// order and an earlier All would capture nulls.
        /// </summary>
        public static CustomFieldScope[] All = { Tenant, Environment };
    }
}
