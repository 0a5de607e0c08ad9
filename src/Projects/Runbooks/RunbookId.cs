/*
 * Runbook id type; the tests compare "Runbooks-1" with "runbooks-1" and find them equal. Building
 * one goes through the extension, which maps null to null.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Projects.Runbooks
{
    public class RunbookId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal RunbookId(string value) : base(value)
        {
        }
    }

    public static class RunbookIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static RunbookId? ToRunbookId(this string? value)
        {
            return value == null ? null : new RunbookId(value);
        }
    }
}
