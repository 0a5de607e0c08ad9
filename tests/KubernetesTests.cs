/*
 * Tests the Kubernetes contracts. The desired-resource command returns what it was built with and
 * names its reply. The response result mirrors enum member names and rejects undefined values, and
 * Argo CD source ids compare by Guid.
 */
using System;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Kubernetes.ArgoCD;
using Octopus.Server.MessageContracts.Features.Kubernetes.KubernetesTinyTypes;
using Octopus.Server.MessageContracts.Features.Kubernetes.Observability;
using Octopus.Server.MessageContracts.Features.Machines;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Tests;

public class KubernetesTests
{
    [Fact]
    public void UpdateDesiredResourceCommandCarriesWhatItIsBuiltWith()
    {
        var timestamp = new DateTimeOffset(2026, 12, 13, 10, 0, 0, TimeSpan.Zero);
        var command = new UpdateDesiredResourceCommand("Spaces-1".ToSpaceId(), "Projects-1".ToProjectId(), "Environments-1".ToDeploymentEnvironmentId(),
            "Machines-1".ToMachineId(), timestamp, "kind: ConfigMap".ToManifestWithSensitiveValues());

        Assert.IsAssignableFrom<ICommand<UpdateDesiredResourceCommand, UpdateDesiredResourceResponse>>(command);
        Assert.Equal("Spaces-1".ToSpaceId(), command.SpaceId);
        Assert.Equal("Projects-1".ToProjectId(), command.ProjectId);
        Assert.Equal("Environments-1".ToDeploymentEnvironmentId(), command.EnvironmentId);
        Assert.Equal("Machines-1".ToMachineId(), command.MachineId);
        Assert.Equal(timestamp, command.Timestamp);
        Assert.Equal("kind: ConfigMap".ToManifestWithSensitiveValues(), command.Manifest);
        // The manifest uses the case-sensitive base comparer, so upper-casing the same text makes
        // it unequal.
        Assert.NotEqual("KIND: CONFIGMAP".ToManifestWithSensitiveValues(), command.Manifest);
    }

    [Fact]
    public void EachResultIsTheNameOfItsEnumMember()
    {
        // For each defined member the result's Value is the member's name; for example,
        // ResourceUpdated gives "ResourceUpdated". The result type itself compares ignoring case.
        foreach (var member in Enum.GetValues<UpdateDesiredResourceResponseResultEnum>())
        {
            Assert.Equal(member.ToString(), new UpdateDesiredResourceResponse(member).Result.Value);
        }
        Assert.Equal("ResourceUpdated".ToUpdateDesiredResourceResponseResult(), "resourceupdated".ToUpdateDesiredResourceResponseResult());
    }

    [Fact]
    public void AnUndefinedResultThrows()
    {
        // 99 is not a defined member, so the constructor throws rather than storing a name.
        Assert.Throws<ArgumentOutOfRangeException>(() => new UpdateDesiredResourceResponse((UpdateDesiredResourceResponseResultEnum)99));
    }

    [Fact]
    public void ArgoCDApplicationSourceIdsAreEqualWhenTheirGuidsAre()
    {
        // GuidTinyType equality needs the same type and equal Guids. So the extension and the
        // constructor agree for one Guid, while a second NewGuid differs.
        var guid = Guid.NewGuid();
        Assert.Equal(guid.ToArgoCDApplicationSourceId(), new ArgoCDApplicationSourceId(guid));
        Assert.NotEqual(guid.ToArgoCDApplicationSourceId(), Guid.NewGuid().ToArgoCDApplicationSourceId());
    }
}
