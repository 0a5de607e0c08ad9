/*
 * Reply to GetFeatureToggleRequest describing one toggle: its identifiers, name, slug, a
 * DefaultIsEnabled flag and its per-environment settings. It has the same fields as
 * FeatureToggleResource in the list reply, but it is a separate type. With no parameterless
 * constructor, every instance is built with all the required values, and Description stays null
 * unless it is assigned.
 */
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Features.Toggles;

[MessageContract]
public class GetFeatureToggleResponse
{
    public GetFeatureToggleResponse(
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
        
    /// <summary>
    /// This comes from the constructor's defaultIsEnabled argument. Required cannot reject a bool,
    /// so the attribute adds no check here.
    /// </summary>
    [Required]
    public bool DefaultIsEnabled { get; set; }

    [Optional]
    public string? Description { get; set; }

    [Required]
    public FeatureToggleEnvironmentResource[] Environments { get; set; }
}
