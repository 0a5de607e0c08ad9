/*
 * Holds one toggle's settings for one deployment environment, as returned in the Environments
 * arrays of the create, clone, get, list and modify replies. Unlike the command-side environment
 * types, it names its FeatureToggleId and carries a TenantTargetingStrategyValue. Its constructor
 * assigns every property, so the optional values are passed explicitly, with rollout percentage
 * and minimum version allowed to be null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Attributes;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Tenants;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    public class FeatureToggleEnvironmentResource
    {
        /// <summary>
        /// Leaves the three arrays at their empty defaults and everything else unset; only derived
        /// types or reflection can call it.
        /// </summary>
        protected FeatureToggleEnvironmentResource()
        {
        }

        public FeatureToggleEnvironmentResource(
            FeatureToggleId featureToggleId,
            DeploymentEnvironmentId deploymentEnvironmentId,
            bool isEnabled,
            ToggleStrategyValue toggleStrategy,
            TenantTargetingStrategyValue tenantTargetingStrategy,
            int? rolloutPercentage,
            string? minimumVersion,
            TenantId[] tenantIds,
            TenantId[] excludedTenantIds,
            KeyValuePair<string, string>[] segments)
        {
            FeatureToggleId = featureToggleId;
            DeploymentEnvironmentId = deploymentEnvironmentId;
            IsEnabled = isEnabled;
            ToggleStrategy = toggleStrategy;
            TenantTargetingStrategy = tenantTargetingStrategy;
            RolloutPercentage = rolloutPercentage;
            MinimumVersion = minimumVersion;
            // The arrays are stored as passed and replace the empty defaults, so a null argument
            // leaves the property null.
            TenantIds = tenantIds;
            ExcludedTenantIds = excludedTenantIds;
            Segments = segments;
        }

        [Required]
        public FeatureToggleId FeatureToggleId { get; set; }

        [Required]
        public DeploymentEnvironmentId DeploymentEnvironmentId { get; set; }

        [Required]
        public bool IsEnabled { get; set; }

        [Required]
        public ToggleStrategyValue ToggleStrategy { get; set; }

        [Required]
        public TenantTargetingStrategyValue TenantTargetingStrategy { get; set; }

        [Optional]
        public int? RolloutPercentage { get; set; }

        /// <summary>
        /// A 200-character version passes and one of 201 fails; null passes because MaxLength only
        /// checks non-null values.
        /// </summary>
        [Optional, MaxLength(200, ErrorMessage = "{0} must be less than {1} characters.")]
        public string? MinimumVersion { get; set; }

        [Optional]
        public TenantId[] TenantIds { get; set; } = Array.Empty<TenantId>();

        [Optional]
        public TenantId[] ExcludedTenantIds { get; set; } = Array.Empty<TenantId>();

        /// <summary>
        /// Segments are held as an array of pairs rather than a dictionary, so the same key can
        /// appear more than once.
        /// </summary>
        [Optional]
        public KeyValuePair<string, string>[] Segments { get; set; } = Array.Empty<KeyValuePair<string, string>>();
    }
}
