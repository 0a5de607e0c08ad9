/*
 * Command that replaces a feature toggle's editable state, with ModifyFeatureToggleResponse as its
 * paired reply. That state is the name, slug, description, default flag and one
 * ModifyFeatureToggleEnvironment per deployment environment. The toggle is located by Id within
 * SpaceId and ProjectId. Compared with the create contract, it adds Slug and DefaultIsEnabled,
 * limits the rollout percentage to 0 to 100, and puts ItemMaxLength on segments. The reply echoes
 * the identifiers, name, slug and FeatureToggleEnvironmentResource entries, but not
 * DefaultIsEnabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;
using Octopus.Server.MessageContracts.Features.Tenants;
using Octopus.Server.MessageContracts.Validation;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class ModifyFeatureToggleCommand : ICommand<ModifyFeatureToggleCommand, ModifyFeatureToggleResponse>
    {
        protected ModifyFeatureToggleCommand()
        {
        }

        /// <summary>
        /// DefaultIsEnabled and Description are not parameters. They must be assigned after
        /// construction, or the command carries false and null for them.
        /// </summary>
        public ModifyFeatureToggleCommand(
            FeatureToggleId id,
            SpaceId spaceId,
            ProjectId projectId,
            string name,
            string slug,
            ModifyFeatureToggleEnvironment[] environments)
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

        [Required, MaxLength(200, ErrorMessage = "{0} must be less than {1} characters.")]
        public string Name { get; set; }

        /// <summary>
        /// Has the same 200-character limit as Name: 200 characters pass, while 201 fail with "Slug
        /// must be less than 200 characters."
        /// </summary>
        [Required, MaxLength(200, ErrorMessage = "{0} must be less than {1} characters.")]
        public string Slug { get; set; }

        [Optional, MaxLength(1000)]
        public string? Description { get; set; }

        /// <summary>
        /// It is marked optional, but a bool has no absent state, so if it is never set the command
        /// carries false.
        /// </summary>
        [Optional]
        public bool DefaultIsEnabled { get; set; }

        /// <summary>
        /// Required accepts an empty array, so a command may list no environments at all.
        /// </summary>
        [Required]
        public ModifyFeatureToggleEnvironment[] Environments { get; set; }
    }

    [MessageContract]
    public class ModifyFeatureToggleResponse
    {
        /// <summary>
        /// Leaves every property unset; only derived types or reflection can call it.
        /// </summary>
        protected ModifyFeatureToggleResponse()
        {
        }

        public ModifyFeatureToggleResponse(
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

        [Required]
        public FeatureToggleEnvironmentResource[] Environments { get; set; }
    }

    /// <summary>
    /// Settings for one deployment environment in a modify command. The constructor fixes the
    /// environment, on/off state and strategy, and the remaining values are extras assigned
    /// afterwards.
    /// </summary>
    public class ModifyFeatureToggleEnvironment
    {
        protected ModifyFeatureToggleEnvironment()
        {
        }

        public ModifyFeatureToggleEnvironment(
            DeploymentEnvironmentId deploymentEnvironmentId,
            bool isEnabled,
            ToggleStrategyValue toggleStrategy)
        {
            DeploymentEnvironmentId = deploymentEnvironmentId;
            IsEnabled = isEnabled;
            ToggleStrategy = toggleStrategy;
        }

        [Required]
        public DeploymentEnvironmentId DeploymentEnvironmentId { get; set; }

        [Required]
        public bool IsEnabled { get; set; }

        [Required]
        public ToggleStrategyValue ToggleStrategy { get; set; }

        /// <summary>
        /// Range(0, 100) includes both ends: 0 and 100 pass, while -1 and 101 fail. Null passes
        /// because Range skips null values.
        /// </summary>
        [Optional, Range(0, 100)]
        public int? RolloutPercentage { get; set; }

        /// <summary>
        /// The tenant lists and segments default to a shared empty array, so lists that are never
        /// set read as zero items rather than null.
        /// </summary>
        [Optional]
        public TenantId[] TenantIds { get; set; } = Array.Empty<TenantId>();

        [Optional]
        public TenantId[] ExcludedTenantIds { get; set; } = Array.Empty<TenantId>();

        [Optional]
        public string? MinimumVersion { get; set; }

        /// <summary>
        /// Pairs are kept in an array, so duplicate keys can occur; ItemMaxLength comes from this
        /// library's Validation namespace.
        /// </summary>
        [Optional, ItemMaxLength(200)]
        public KeyValuePair<string, string>[] Segments { get; set; } = Array.Empty<KeyValuePair<string, string>>();
    }
}
