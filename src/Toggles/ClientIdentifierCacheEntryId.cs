/*
 * An identifier type deriving from CaseInsensitiveStringTinyType. Outside its assembly it is
 * created only through the string extension, which returns null for null input and wraps any other
 * string unchanged.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    public class ClientIdentifierCacheEntryId: CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal ClientIdentifierCacheEntryId(string value) : base(value)
        {
        }
    }

    public static class ClientIdentifierCacheEntryIdExtensionMethods
    {
        [return: NotNullIfNotNull("value")]
        public static ClientIdentifierCacheEntryId ToClientIdentifierCacheEntryId(this string value) =>
            value == null ? null! : new ClientIdentifierCacheEntryId(value);
    }
}
