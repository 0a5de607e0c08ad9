/*
 * Reply to CreateFeatureToggleCommand describing the stored toggle. It holds the toggle's
 * FeatureToggleId, its space and project, its name, a slug the command did not carry, and its
 * environment settings as FeatureToggleEnvironmentResource entries. Description has no constructor
 * parameter and stays null unless set afterwards.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class CreateFeatureToggleResponse
    {
        /// <summary>
        /// Leaves every property unset; only derived types or reflection can call it.
        /// </summary>
        protected CreateFeatureToggleResponse()
        {
        }

        public CreateFeatureToggleResponse(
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
        /// An empty array satisfies Required, because that attribute only rejects null.
        /// </summary>
        [Required]
        public FeatureToggleEnvironmentResource[] Environments { get; set; }
    }
}
