/*
 * Models the git credential a project can use as an abstract base whose Type property tells the
 * subclasses apart; each subclass fixes its Type through a read-only property initializer and adds
 * the fields that credential kind needs, marked Required for DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Features.GitCredentials;

namespace Octopus.Server.MessageContracts.Features.Projects;

public abstract class ProjectGitCredentialResource
{
    public abstract GitRepositoryAccessCredentialType Type { get; }
}

public class AnonymousProjectGitCredentialResource : ProjectGitCredentialResource
{
    /// <summary>
    /// There is no initializer here, so Type holds the enum's default value.
    /// </summary>
    public override GitRepositoryAccessCredentialType Type { get; }
}

public class UsernamePasswordProjectGitCredentialResource : ProjectGitCredentialResource
{
    public override GitRepositoryAccessCredentialType Type { get; } = GitRepositoryAccessCredentialType.UsernamePassword;
    [Required] public string Username { get; set; }

    [Required] public SensitiveValue Password { get; set; }
}

public class ReferenceProjectGitCredentialResource : ProjectGitCredentialResource
{
    public override GitRepositoryAccessCredentialType Type { get; } = GitRepositoryAccessCredentialType.Reference;
    [Required] public GitCredentialId Id { get; set; }
}

public class ReferencePlatformHubGitCredentialResource : ProjectGitCredentialResource
{
    /// <summary>
    /// This shares the Reference type with the project-level reference credential, so Type alone
    /// cannot tell these two apart.
    /// </summary>
    public override GitRepositoryAccessCredentialType Type { get; } = GitRepositoryAccessCredentialType.Reference;
    [Required] public GitCredentialId Id { get; set; }
}

public class GitHubProjectGitCredentialResource : ProjectGitCredentialResource
{
    public override GitRepositoryAccessCredentialType Type { get; } = GitRepositoryAccessCredentialType.GitHub;
    [Required] public string Id { get; set; }
}
