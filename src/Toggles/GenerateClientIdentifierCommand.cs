/*
 * Command asking for a client identifier scoped to a space, project and deployment environment,
 * optionally narrowed to one tenant. The ICommand arguments pair it with
 * GenerateClientIdentifierResponse, whose single string holds the result.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;
using Octopus.Server.MessageContracts.Features.Tenants;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class GenerateClientIdentifierCommand : ICommand<GenerateClientIdentifierCommand, GenerateClientIdentifierResponse>
    {
        protected GenerateClientIdentifierCommand()
        {
        }

        public GenerateClientIdentifierCommand(SpaceId spaceId, ProjectId projectId, DeploymentEnvironmentId environmentId)
        {
            SpaceId = spaceId;
            ProjectId = projectId;
            EnvironmentId = environmentId;
        }

        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public ProjectId ProjectId { get; set; }

        [Required]
        public DeploymentEnvironmentId EnvironmentId { get; set; }

        /// <summary>
        /// The constructor does not take a tenant, so TenantId stays at its default unless it is
        /// assigned after construction. Its type carries no nullable annotation even though it is
        /// marked optional.
        /// </summary>
        [Optional]
        public TenantId TenantId { get; set; }
    }
}
