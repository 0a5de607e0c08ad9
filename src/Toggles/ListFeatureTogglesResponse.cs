/*
 * Reply to ListFeatureTogglesRequest, holding one FeatureToggleResource per toggle. Each resource
 * has the same shape as GetFeatureToggleResponse, including DefaultIsEnabled and the
 * FeatureToggleEnvironmentResource entries. Neither type has a parameterless constructor, so both
 * are always built with their required values.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class ListFeatureTogglesResponse
    {
        public ListFeatureTogglesResponse(
            FeatureToggleResource[] featureToggles)
        {
            FeatureToggles = featureToggles;
        }

        /// <summary>
        /// An empty array passes Required, so a project with no toggles still gives a reply that
        /// validates.
        /// </summary>
        [Required]
        public FeatureToggleResource[] FeatureToggles { get; set; }
    }

    [MessageContract]
    public class FeatureToggleResource
    {
        public FeatureToggleResource(
            FeatureToggleId id,
            SpaceId spaceId,
            ProjectId projectId,
            string name,
            string slug,
            bool defaultIsEnabled,
            FeatureToggleEnvironmentResource[] environments)
        {
            Id = id;
            SpaceId = spaceId;
            ProjectId = projectId;
            Name = name;
            Slug = slug;
            DefaultIsEnabled = defaultIsEnabled;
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
        
        [Required]
        public bool DefaultIsEnabled { get; set; }

        /// <summary>
        /// Not a constructor parameter; it stays null unless assigned after construction.
        /// </summary>
        [Optional]
        public string? Description { get; set; }

        [Required]
        public FeatureToggleEnvironmentResource[] Environments { get; set; }
    }
}
