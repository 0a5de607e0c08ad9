/*
 * Lets commands carry an optional, nullable change description.
 */
using Octopus.Server.MessageContracts.Base.Attributes;

namespace Octopus.Server.MessageContracts
{
    public interface ICommitCommand
    {
        [Optional]
        string? ChangeDescription { get; set; }
    }
}
