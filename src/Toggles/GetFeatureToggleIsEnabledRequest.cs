/*
 * Query asking whether a feature toggle is on in one deployment environment, optionally for one
 * tenant. The toggle is found by its slug within a space and project rather than by
 * FeatureToggleId. The IRequest arguments pair it with GetFeatureToggleIsEnabledResponse, which
 * carries a single bool.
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
    public class GetFeatureToggleIsEnabledRequest
        : IRequest<GetFeatureToggleIsEnabledRequest, GetFeatureToggleIsEnabledResponse>
    {
        protected GetFeatureToggleIsEnabledRequest()
        {
        }

        /// <summary>
        /// The parameter order puts the environment before the slug, unlike the property order, so
        /// positional callers must follow this signature.
        /// </summary>
        public GetFeatureToggleIsEnabledRequest(
            SpaceId spaceId,
            ProjectId projectId,
            DeploymentEnvironmentId deploymentEnvironmentId,
            string slug)
        {
            SpaceId = spaceId;
            ProjectId = projectId;
            DeploymentEnvironmentId = deploymentEnvironmentId;
            Slug = slug;
        }

        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public ProjectId ProjectId { get; set; }

        [Required]
        public string Slug { get; set; }

        [Required]
        public DeploymentEnvironmentId DeploymentEnvironmentId { get; set; }

        /// <summary>
        /// Not set by the constructor; assign it afterwards to ask about a specific tenant.
        /// </summary>
        [Optional]
        public TenantId TenantId { get; set; }
    }
}
