/*
 * Command and reply for removing a feature toggle identified by space, project and id. The reply
 * declares no properties, so it carries no data back. Its parameterless constructor is public,
 * unlike the command's protected one.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class DeleteFeatureToggleCommand : ICommand<DeleteFeatureToggleCommand, DeleteFeatureToggleResponse>
    {
        /// <summary>
        /// Leaves all three ids unset; only derived types or reflection can call it.
        /// </summary>
        protected DeleteFeatureToggleCommand()
        {
        }

        public DeleteFeatureToggleCommand(
            SpaceId spaceId,
            ProjectId projectId,
            FeatureToggleId id)
        {
            SpaceId = spaceId;
            ProjectId = projectId;
            Id = id;
        }

        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public ProjectId ProjectId { get; set; }

        [Required]
        public FeatureToggleId Id { get; set; }
    }

    [MessageContract]
    public class DeleteFeatureToggleResponse
    {
        public DeleteFeatureToggleResponse()
        {
        }
    }
}
