/*
 * Query for every feature toggle in one project of one space, paired through IRequest with
 * ListFeatureTogglesResponse. It has no paging or filter fields, and its one constructor takes
 * both ids.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class ListFeatureTogglesRequest : IRequest<ListFeatureTogglesRequest, ListFeatureTogglesResponse>
    {
        public ListFeatureTogglesRequest(
            SpaceId spaceId,
            ProjectId projectId)
        {
            SpaceId = spaceId;
            ProjectId = projectId;
        }

        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public ProjectId ProjectId { get; set; }
    }
}
