/*
 * Project ids as a distinct case-insensitive type: "Projects-1" and "projects-1" are equal, yet a
 * SpaceId with the same text is not. Null input converts to null.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Projects
{
    public class ProjectId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal ProjectId(string value) : base(value)
        {
        }
    }

    public static class ProjectIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static ProjectId? ToProjectId(this string? value)
        {
            return value == null ? null : new ProjectId(value);
        }
    }
}
