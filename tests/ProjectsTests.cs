/*
 * Tests the project contracts. The delete-runbook command keeps its ids and names its reply, and a
 * missing id fails validation. Each Git credential resource reports its credential type.
 */
using Octopus.Server.MessageContracts.Base;
using Octopus.Server.MessageContracts.Features.GitCredentials;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Projects.Runbooks;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Tests;

public class ProjectsTests
{
    [Fact]
    public void DeleteRunbookCommandCarriesBothIds()
    {
        var command = new DeleteRunbookCommand("Spaces-1".ToSpaceId(), "Runbooks-1".ToRunbookId());
        Assert.IsAssignableFrom<ICommand<DeleteRunbookCommand, DeleteRunbookResponse>>(command);
        Assert.IsAssignableFrom<IResponse>(new DeleteRunbookResponse());
        Assert.Equal("Spaces-1".ToSpaceId(), command.SpaceId);
        // Lower-case text still matches because RunbookId compares ignoring case.
        Assert.Equal("runbooks-1".ToRunbookId(), command.Id);
        Assert.Empty(Validation.Errors(command));
    }

    /// <summary>
    /// A null string converts to a null id, and the ! lets it into the constructor. Each row drops
    /// one id and expects exactly one error.
    /// </summary>
    [Theory]
    [InlineData(null, "Runbooks-1")]
    [InlineData("Spaces-1", null)]
    public void DeleteRunbookCommandFailsValidationWithoutAnId(string? spaceId, string? runbookId)
    {
        Assert.Single(Validation.Errors(new DeleteRunbookCommand(spaceId.ToSpaceId()!, runbookId.ToRunbookId()!)));
    }

    [Fact]
    public void GitCredentialsReportTheirType()
    {
        Assert.Equal(GitRepositoryAccessCredentialType.Anonymous, new AnonymousProjectGitCredentialResource().Type);

        // Password is a SensitiveValue, so the secret is read through its Value.
        var usernamePassword = new UsernamePasswordProjectGitCredentialResource { Username = "ci", Password = new SensitiveValue { Value = "s3cret" } };
        Assert.Equal(GitRepositoryAccessCredentialType.UsernamePassword, usernamePassword.Type);
        Assert.Equal("s3cret", usernamePassword.Password.Value);

        var reference = new ReferenceProjectGitCredentialResource { Id = "GitCredentials-1".ToGitCredentialId() };
        // The project and PlatformHub reference resources both report Reference; the tuple
        // compares type and id together.
        Assert.Equal((GitRepositoryAccessCredentialType.Reference, "GitCredentials-1".ToGitCredentialId()), (reference.Type, reference.Id));
        var platformHub = new ReferencePlatformHubGitCredentialResource { Id = "GitCredentials-2".ToGitCredentialId() };
        Assert.Equal((GitRepositoryAccessCredentialType.Reference, "GitCredentials-2".ToGitCredentialId()), (platformHub.Type, platformHub.Id));
        // The GitHub resource's Id is a plain string, not a GitCredentialId.
        Assert.Equal(GitRepositoryAccessCredentialType.GitHub, new GitHubProjectGitCredentialResource { Id = "12345" }.Type);

        // A fresh allow list is disabled and has an empty URL list.
        var allowList = new GitCredentialAllowListSettingsResource();
        Assert.False(allowList.Enabled);
        Assert.Empty(allowList.UrlAllowList);
    }
}
