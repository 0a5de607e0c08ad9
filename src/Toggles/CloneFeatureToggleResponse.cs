/*
 * Reply to CloneFeatureToggleCommand describing the toggle that results: its identifiers, name,
 * slug and per-environment settings as FeatureToggleEnvironmentResource entries. Description is
 * not a constructor parameter, so it stays null unless it is assigned after construction.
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
    public class CloneFeatureToggleResponse
    {
        /// <summary>
        /// Leaves every property unset; only derived types or reflection can call it.
        /// </summary>
        protected CloneFeatureToggleResponse()
        {
        }

        public CloneFeatureToggleResponse(
            FeatureToggleId id,
            SpaceId spaceId,
            ProjectId projectId,
            string name,
            string slug,
            FeatureToggleEnvironmentResource[] environments)
        {
            Id = id;
            SpaceId = spaceId;
            ProjectId = projectId;
            Name = name;
            Slug = slug;
            Environments = environments;
        }

        [Required]
        public FeatureToggleId Id { get; set; }

        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public ProjectId ProjectId { get; set; }

        [Required]
        public string Name { get; set; }

        [Required]
        public string Slug { get; set; }

        [Optional]
        public string? Description { get; set; }

        /// <summary>
        /// Required only rejects null, so an empty array passes validation as a toggle with no
        /// environment settings.
        /// </summary>
        [Required]
        public FeatureToggleEnvironmentResource[] Environments { get; set; }
    }
}
