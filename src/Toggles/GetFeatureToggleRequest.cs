/*
 * Query for one feature toggle found by slug within a space and project, paired through IRequest
 * with GetFeatureToggleResponse.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.Toggles;

[MessageContract]
public class GetFeatureToggleRequest : IRequest<GetFeatureToggleRequest, GetFeatureToggleResponse>
{
    /// <summary>
    /// This is the only constructor and there is no parameterless one. The slug comes first here,
    /// unlike the other toggle messages.
    /// </summary>
    public GetFeatureToggleRequest(
        string slug,
        SpaceId spaceId,
        ProjectId projectId)
    {
        Slug = slug;
        SpaceId = spaceId;
        ProjectId = projectId;
    }

    [Required]
    public string Slug { get; set; }

    [Required]
    public SpaceId SpaceId { get; set; }

    [Required]
    public ProjectId ProjectId { get; set; }
}
