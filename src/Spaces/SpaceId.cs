/*
 * Space id as a case-insensitive typed value. It is built through the extension, which returns
 * null for null instead of constructing an instance.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Spaces
{
    public class SpaceId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal SpaceId(string value) : base(value)
        {
        }
    }

    public static class SpaceIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static SpaceId? ToSpaceId(this string? value)
        {
            return value == null ? null : new SpaceId(value);
        }
    }
}
