/*
 * Message asking for a new feature toggle in a project, with CreateFeatureToggleResponse paired as
 * its reply. It carries a name, an optional description and one CreateFeatureToggleEnvironment per
 * deployment environment being configured. Each environment entry gets its on/off state and
 * ToggleStrategyValue through its constructor. The rollout percentage, tenant lists, minimum
 * version and segments are extras assigned afterwards. Length limits come from DataAnnotations
 * attributes on the properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;
using Octopus.Server.MessageContracts.Features.Tenants;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class CreateFeatureToggleCommand : ICommand<CreateFeatureToggleCommand, CreateFeatureToggleResponse>
    {
        protected CreateFeatureToggleCommand()
        {
        }

        public CreateFeatureToggleCommand(
            SpaceId spaceId,
            ProjectId projectId,
            string name,
            CreateFeatureToggleEnvironment[] environments)
        {
            SpaceId = spaceId;
            ProjectId = projectId;
            Name = name;
            Environments = environments;
        }

        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public ProjectId ProjectId { get; set; }

        /// <summary>
        /// MaxLength allows up to 200 characters, so a 201-character name fails. The message fills
        /// {0} with the property name and {1} with 200, giving "Name must be less than 200
        /// characters."
        /// </summary>
        [Required, MaxLength(200, ErrorMessage = "{0} must be less than {1} characters.")]

        public string Name { get; set; }

        /// <summary>
        /// Null passes; a non-null description longer than 1000 characters fails with the default
        /// MaxLength message.
        /// </summary>
        [Optional, MaxLength(1000)]
        public string? Description { get; set; }

        [Required]
        public CreateFeatureToggleEnvironment[] Environments { get; set; }
    }

    /// <summary>
    /// Settings for one deployment environment of a new toggle. The constructor takes the three
    /// required values and leaves the rest at their defaults.
    /// </summary>
    public class CreateFeatureToggleEnvironment
    {
        protected CreateFeatureToggleEnvironment()
        {
        }

        public CreateFeatureToggleEnvironment(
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

        /// <summary>
        /// A bool can never be null, so Required cannot reject it; a value that is never set reads
        /// as false.
        /// </summary>
        [Required]
        public bool IsEnabled { get; set; }

        [Required]
        public ToggleStrategyValue ToggleStrategy { get; set; }

        /// <summary>
        /// Any int or null is accepted here; the modify contract is the one that adds Range(0,
        /// 100).
        /// </summary>
        [Optional]
        public int? RolloutPercentage { get; set; }

        /// <summary>
        /// The tenant lists and segments default to a shared empty array, so a caller that never
        /// sets them reads zero items rather than null.
        /// </summary>
        [Optional]
        public TenantId[] TenantIds { get; set; } = Array.Empty<TenantId>();

        [Optional]
        public TenantId[] ExcludedTenantIds { get; set; } = Array.Empty<TenantId>();

        [Optional]
        public string? MinimumVersion { get; set; }

        [Optional]
        public KeyValuePair<string, string>[] Segments { get; set; } = Array.Empty<KeyValuePair<string, string>>();
    }
}
