/*
 * A command declared as an ICommand paired with UpdateDesiredResourceResponse, carrying a
 * Kubernetes manifest with sensitive values plus the space, project, environment, machine and
 * timestamp it belongs to. The public constructor fills every property marked Required.
 * DeploymentId, TenantId and KubernetesNamespace are marked Optional and can be set only
 * afterwards, through their setters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Octopus.Server.MessageContracts.Base;
using Octopus.Server.MessageContracts.Base.Attributes;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Kubernetes.KubernetesTinyTypes;
using Octopus.Server.MessageContracts.Features.Machines;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Projects.Releases.Deployments;
using Octopus.Server.MessageContracts.Features.Spaces;
using Octopus.Server.MessageContracts.Features.Tenants;

namespace Octopus.Server.MessageContracts.Features.Kubernetes.Observability
{
    public class UpdateDesiredResourceCommand : ICommand<UpdateDesiredResourceCommand, UpdateDesiredResourceResponse>
    {
        /// <summary>
        /// Only subclasses, or reflection, can use this constructor, and it leaves every property
        /// unset.
        /// </summary>
        protected UpdateDesiredResourceCommand()
        {
        }

        /// <summary>
        /// The parameter order (space, project, environment, machine, timestamp, manifest) differs
        /// from the assignment order below, so check positions when adding or reordering arguments.
        /// </summary>
        public UpdateDesiredResourceCommand(
            SpaceId spaceId,
            ProjectId projectId,
            DeploymentEnvironmentId environmentId,
            MachineId machineId,
            DateTimeOffset timestamp,
            ManifestWithSensitiveValues manifest)
        {
            SpaceId = spaceId;
            EnvironmentId = environmentId;
            ProjectId = projectId;
            Timestamp = timestamp;
            Manifest = manifest;
            MachineId = machineId;
        }

        [Optional]
        public DeploymentId DeploymentId { get; set; }

        [Required]
        public SpaceId SpaceId { get; set; }

        [Required]
        public DeploymentEnvironmentId EnvironmentId { get; set; }

        [Required]
        public ProjectId ProjectId { get; set; }

        [Required]
        public MachineId MachineId { get; set; }

        [Required]
        public DateTimeOffset Timestamp { get; set; }

        [Optional]
        public TenantId TenantId { get; set; }

        [Required]
        public ManifestWithSensitiveValues Manifest { get; set; }

        [Optional]
        public string KubernetesNamespace { get; set; }
    }
}
