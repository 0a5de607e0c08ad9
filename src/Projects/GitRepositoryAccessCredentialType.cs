/*
 * Credential kinds; both reference resources in the tests report Reference.
 */
namespace Octopus.Server.MessageContracts.Features.Projects;

public enum GitRepositoryAccessCredentialType
{
    Anonymous,
    UsernamePassword,
    Reference,
    GitHub
}
