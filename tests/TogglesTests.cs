/*
 * Tests the feature toggle contracts. Each command and request names its reply type and keeps its
 * constructor values. Validation enforces limits on names, slugs, descriptions, rollout
 * percentages, segments and minimum versions. Replies carry what they are built with, and toggle
 * ids and strategy values compare ignoring case. Shared ids are built once as static fields.
 */
using System;
using System.Collections.Generic;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;
using Octopus.Server.MessageContracts.Features.Tenants;
using Octopus.Server.MessageContracts.Features.Toggles;

namespace Octopus.Server.MessageContracts.Tests;

public class TogglesTests
{
    /// <summary>
    /// Every test reuses these; as tiny types they compare by value, so freshly converted copies
    /// would match too.
    /// </summary>
    static readonly SpaceId Space = "Spaces-1".ToSpaceId();
    static readonly ProjectId Project = "Projects-1".ToProjectId();
    static readonly FeatureToggleId Toggle = "FeatureToggles-1".ToFeatureToggleId();
    static readonly DeploymentEnvironmentId Environment = "Environments-1".ToDeploymentEnvironmentId();
    static readonly ToggleStrategyValue Strategy = "EveryoneActive".ToToggleStrategyValue();

    [Fact]
    public void CommandsAndRequestsCarryTheirFieldsAndNameTheirReply()
    {
        var create = new CreateFeatureToggleCommand(Space, Project, "Dark mode", new[] { new CreateFeatureToggleEnvironment(Environment, true, Strategy) });
        Assert.IsAssignableFrom<ICommand<CreateFeatureToggleCommand, CreateFeatureToggleResponse>>(create);
        // Tuples compare element by element, so the ids match by their case-insensitive equality
        // and the name by string equality.
        Assert.Equal((Space, Project, "Dark mode"), (create.SpaceId, create.ProjectId, create.Name));
        // Assert.Single checks that there is exactly one environment and returns it for the
        // strategy check.
        Assert.Equal(Strategy, Assert.Single(create.Environments).ToggleStrategy);
        Assert.Empty(Validation.Errors(create));
        // Name can be set after construction; 201 characters gives exactly one error, with this
        // message.
        create.Name = new string('n', 201);
        Assert.Equal(new[] { "Name must be less than 200 characters." }, Validation.Errors(create));

        var modify = new ModifyFeatureToggleCommand(Toggle, Space, Project, "Dark mode", "dark-mode", new[] { new ModifyFeatureToggleEnvironment(Environment, false, Strategy) });
        Assert.IsAssignableFrom<ICommand<ModifyFeatureToggleCommand, ModifyFeatureToggleResponse>>(modify);
        Assert.Equal((Toggle, "dark-mode"), (modify.Id, modify.Slug));
        // The modify command exposes each environment's id as DeploymentEnvironmentId.
        Assert.Equal(Environment, Assert.Single(modify.Environments).DeploymentEnvironmentId);

        var clone = new CloneFeatureToggleCommand(Space, Project, Toggle, "Copy");
        Assert.IsAssignableFrom<ICommand<CloneFeatureToggleCommand, CloneFeatureToggleResponse>>(clone);
        Assert.Equal((Toggle, "Copy"), (clone.Id, clone.Name));

        var delete = new DeleteFeatureToggleCommand(Space, Project, Toggle);
        Assert.IsAssignableFrom<ICommand<DeleteFeatureToggleCommand, DeleteFeatureToggleResponse>>(delete);
        Assert.Equal((Space, Project, Toggle), (delete.SpaceId, delete.ProjectId, delete.Id));

        var generate = new GenerateClientIdentifierCommand(Space, Project, Environment);
        Assert.IsAssignableFrom<ICommand<GenerateClientIdentifierCommand, GenerateClientIdentifierResponse>>(generate);
        Assert.Equal(Environment, generate.EnvironmentId);

        // The get request takes the slug first, before the space and project.
        var get = new GetFeatureToggleRequest("dark-mode", Space, Project);
        Assert.IsAssignableFrom<IRequest<GetFeatureToggleRequest, GetFeatureToggleResponse>>(get);
        Assert.Equal(("dark-mode", Space, Project), (get.Slug, get.SpaceId, get.ProjectId));

        var list = new ListFeatureTogglesRequest(Space, Project);
        Assert.IsAssignableFrom<IRequest<ListFeatureTogglesRequest, ListFeatureTogglesResponse>>(list);
        Assert.Equal(Project, list.ProjectId);

        // TenantId is optional and is set through an initializer rather than the constructor.
        var isEnabled = new GetFeatureToggleIsEnabledRequest(Space, Project, Environment, "dark-mode") { TenantId = "Tenants-1".ToTenantId() };
        Assert.IsAssignableFrom<IRequest<GetFeatureToggleIsEnabledRequest, GetFeatureToggleIsEnabledResponse>>(isEnabled);
        Assert.Equal((Environment, "dark-mode"), (isEnabled.DeploymentEnvironmentId, isEnabled.Slug));
    }

    /// <summary>
    /// Name and slug may be at most 200 characters and the description at most 1000. Each row
    /// exceeds at most one limit by a single character, so errors is 0 or 1. For example, 201, 200,
    /// 1000 fails only the name.
    /// </summary>
    [Theory]
    [InlineData(200, 200, 1000, 0)]
    [InlineData(201, 200, 1000, 1)]
    [InlineData(200, 201, 1000, 1)]
    [InlineData(200, 200, 1001, 1)]
    public void ModifyLimitsNameSlugAndDescription(int nameLength, int slugLength, int descriptionLength, int errors)
    {
        // There are no environments, so only the three strings can produce errors.
        var modify = new ModifyFeatureToggleCommand(Toggle, Space, Project, new string('n', nameLength), new string('s', slugLength), Array.Empty<ModifyFeatureToggleEnvironment>())
        {
            Description = new string('d', descriptionLength)
        };
        Assert.Equal(errors, Validation.Errors(modify).Length);
    }

    /// <summary>
    /// RolloutPercentage may be null or 0 to 100, so -1 and 101 each add one error. Segments always
    /// hold ("plan", "pro") plus one generated pair. A key or value of 201 characters adds one
    /// error while 200 passes, and an empty key and value are accepted.
    /// </summary>
    [Theory]
    [InlineData(null, 200, 200, 0)]
    [InlineData(0, 0, 0, 0)]
    [InlineData(100, 0, 0, 0)]
    [InlineData(-1, 0, 0, 1)]
    [InlineData(101, 0, 0, 1)]
    [InlineData(null, 201, 0, 1)]
    [InlineData(null, 0, 201, 1)]
    public void AModifiedEnvironmentLimitsRolloutPercentageAndEachSegment(int? rolloutPercentage, int keyLength, int valueLength, int errors)
    {
        var environment = new ModifyFeatureToggleEnvironment(Environment, true, Strategy)
        {
            RolloutPercentage = rolloutPercentage,
            Segments = new[] { new KeyValuePair<string, string>("plan", "pro"), new KeyValuePair<string, string>(new string('k', keyLength), new string('v', valueLength)) }
        };
        Assert.Equal(errors, Validation.Errors(environment).Length);
    }

    /// <summary>
    /// With a null rollout and empty tenant and segment lists, only MinimumVersion can fail: 200
    /// characters passes and 201 gives one error.
    /// </summary>
    [Theory]
    [InlineData(200, 0)]
    [InlineData(201, 1)]
    public void AnEnvironmentResourceLimitsMinimumVersion(int minimumVersionLength, int errors)
    {
        var resource = new FeatureToggleEnvironmentResource(Toggle, Environment, true, Strategy, "AllTenants".ToTenantTargetingStrategyValue(), null,
            new string('1', minimumVersionLength), Array.Empty<TenantId>(), Array.Empty<TenantId>(), Array.Empty<KeyValuePair<string, string>>());
        Assert.Equal(errors, Validation.Errors(resource).Length);
    }

    [Fact]
    public void RepliesCarryWhatTheyAreBuiltWith()
    {
        // One environment, reused by every reply below, with rollout 50, one tenant and one
        // segment.
        var environments = new[]
        {
            new FeatureToggleEnvironmentResource(Toggle, Environment, true, Strategy, "AllTenants".ToTenantTargetingStrategyValue(), 50, "1.2.0",
                new[] { "Tenants-1".ToTenantId() }, Array.Empty<TenantId>(), new[] { new KeyValuePair<string, string>("plan", "pro") })
        };
        Assert.Equal(50, environments[0].RolloutPercentage);
        Assert.Equal("Tenants-1".ToTenantId(), Assert.Single(environments[0].TenantIds));

        var created = new CreateFeatureToggleResponse(Toggle, Space, Project, "Dark mode", "dark-mode", environments);
        Assert.Equal((Toggle, Space, Project, "Dark mode", "dark-mode", environments), (created.Id, created.SpaceId, created.ProjectId, created.Name, created.Slug, created.Environments));
        // The clone reply keeps the slug it is given; nothing here computes a suffix.
        Assert.Equal("dark-mode-1", new CloneFeatureToggleResponse(Toggle, Space, Project, "Copy", "dark-mode-1", environments).Slug);
        Assert.Equal("Renamed", new ModifyFeatureToggleResponse(Toggle, Space, Project, "Renamed", "dark-mode", environments).Name);
        // The get reply takes DefaultIsEnabled as its sixth argument; the listed resource passes
        // false in the same position.
        Assert.True(new GetFeatureToggleResponse(Toggle, Space, Project, "Dark mode", "dark-mode", true, environments).DefaultIsEnabled);
        var listed = Assert.Single(new ListFeatureTogglesResponse(new[] { new FeatureToggleResource(Toggle, Space, Project, "Dark mode", "dark-mode", false, environments) }).FeatureToggles);
        Assert.Equal(Toggle, listed.Id);
        // The enabled reply wraps a single bool, and the client-identifier reply a single string.
        Assert.True(new GetFeatureToggleIsEnabledResponse(true).IsEnabled);
        Assert.Equal("client-1", new GenerateClientIdentifierResponse("client-1").ClientIdentifier);
    }

    /// <summary>
    /// Across ids, signing key ids, cache entry ids and both strategy types, the same text in
    /// another case is equal and different text is not.
    /// </summary>
    [Fact]
    public void IdsAndStrategyValuesCompareIgnoringCase()
    {
        Assert.Equal("FeatureToggles-1".ToFeatureToggleId(), "featuretoggles-1".ToFeatureToggleId());
        Assert.NotEqual("FeatureToggles-1".ToFeatureToggleId(), "FeatureToggles-2".ToFeatureToggleId());
        Assert.Equal("Keys-1".ToFeatureTogglePublishingSigningKeyId(), "KEYS-1".ToFeatureTogglePublishingSigningKeyId());
        Assert.Equal("Keys-1".ToFeatureToggleClientIdentifierSigningKeyId(), "keys-1".ToFeatureToggleClientIdentifierSigningKeyId());
        Assert.Equal("Entry-1".ToClientIdentifierCacheEntryId(), "ENTRY-1".ToClientIdentifierCacheEntryId());
        Assert.Equal(Strategy, "everyoneactive".ToToggleStrategyValue());
        Assert.NotEqual(Strategy, "Percentage".ToToggleStrategyValue());
        Assert.Equal("AllTenants".ToTenantTargetingStrategyValue(), "alltenants".ToTenantTargetingStrategyValue());
        Assert.NotEqual("AllTenants".ToTenantTargetingStrategyValue(), "SpecificTenants".ToTenantTargetingStrategyValue());
    }
}
