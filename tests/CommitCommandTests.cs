/*
 * Checks that a command implementing ICommitCommand passes validation with no ChangeDescription
 * set, and that the description then comes from its DefaultChangeDescription attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace Octopus.Server.MessageContracts.Tests;

public class CommitCommandTests
{
    [DefaultChangeDescription("Renamed the project")]
    class RenameProjectCommand : ICommitCommand
    {
        [Required]
        public string Name { get; set; } = "Acme";

        public string? ChangeDescription { get; set; }
    }

    [Fact]
    public void ACommitCommandMayLeaveItsDescriptionToTheDefault()
    {
        var command = new RenameProjectCommand();
        Assert.Empty(Validation.Errors(command));
        // Falls back to the attribute only when ChangeDescription is null; the ! assumes the
        // attribute is present.
        var description = command.ChangeDescription ?? command.GetType().GetCustomAttribute<DefaultChangeDescriptionAttribute>()!.DefaultChangeDescription;
        Assert.Equal("Renamed the project", description);
    }
}
