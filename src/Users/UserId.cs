/*
 * User id type with case-insensitive, same-type equality. The internal constructor means other
 * assemblies obtain one from the extension, which maps null to null.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Users
{
    public class UserId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal UserId(string value) : base(value)
        {
        }
    }

    public static class UserIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static UserId? ToUserId(this string? value)
        {
            return value == null ? null : new UserId(value);
        }
    }
}
