/*
 * Message asking for an existing feature toggle to be copied under a new name. The toggle is found
 * by space, project and id. The ICommand type arguments pair it with CloneFeatureToggleResponse as
 * its reply.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class CloneFeatureToggleCommand : ICommand<CloneFeatureToggleCommand, CloneFeatureToggleResponse>
    {
        /// <summary>
        /// Leaves all four properties unset; only derived types or reflection can call it.
        /// </summary>
        protected CloneFeatureToggleCommand() { }

        public CloneFeatureToggleCommand(
            SpaceId spaceId,
            ProjectId projectId,
            FeatureToggleId id,
            string name)
        {
            SpaceId = spaceId;
            ProjectId = projectId;
            Id = id;
            Name = name;
        }

        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public ProjectId ProjectId { get; set; }

        [Required]
        public FeatureToggleId Id { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings. No length limit is applied to
        /// this name.
        /// </summary>
        [Required]
        public string Name { get; set; }
    }
}
