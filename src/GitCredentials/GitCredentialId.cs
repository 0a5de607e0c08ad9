/*
 * Typed id for Git credentials, compared with OrdinalIgnoreCase. A null string maps to null, and
 * the attribute tells nullable analysis that a non-null input gives a non-null result.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.GitCredentials
{
    public class GitCredentialId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal GitCredentialId(string value) : base(value)
        {
        }
    }

    public static class GitCredentialIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static GitCredentialId? ToGitCredentialId(this string? value)
        {
            return value == null ? null : new GitCredentialId(value);
        }
    }
}
