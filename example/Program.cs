/*
 * Walks through the message contracts. It splits a canonical custom field name into its two halves
 * and validates a toggle command and a modified environment with DataAnnotations. It then prints
 * an update result and serializes a new user to JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Octopus.Server.MessageContracts.Features.CustomFields;
using Octopus.Server.MessageContracts.Features.DeploymentEnvironments;
using Octopus.Server.MessageContracts.Features.Kubernetes.Observability;
using Octopus.Server.MessageContracts.Features.Projects;
using Octopus.Server.MessageContracts.Features.Spaces;
using Octopus.Server.MessageContracts.Features.Toggles;
using Octopus.Server.MessageContracts.Features.Users;

var name = "Colour/Red".ToCustomFieldValueCanonicalName();
Console.WriteLine($"Field: {name.CustomFieldName.Value}, value: {name.CustomFieldValueName.Value}");

var environment = "Environments-1".ToDeploymentEnvironmentId();
var strategy = "EveryoneActive".ToToggleStrategyValue();
// The tests build a command from these same values and find no errors, so this should print valid.
Validate("Create command", new CreateFeatureToggleCommand("Spaces-1".ToSpaceId(), "Projects-1".ToProjectId(), "Dark mode",
    new[] { new CreateFeatureToggleEnvironment(environment, true, strategy) }));
// The tests already reject 101, so a rollout of 150 should print an error message rather than
// valid.
Validate("Modify environment", new ModifyFeatureToggleEnvironment(environment, true, strategy) { RolloutPercentage = 150 });

Console.WriteLine($"Result: {new UpdateDesiredResourceResponse(UpdateDesiredResourceResponseResultEnum.ResourceUpdated).Result.Value}");

var user = new UserCreateResource("jo", "Jo Bloggs", "jo@example.com", null, true, false, null!);
Console.WriteLine(JsonConvert.SerializeObject(user));

static void Validate(string what, object obj)
{
    var results = new List<ValidationResult>();
    // Passing true checks every validation attribute, not only Required. Valid is printed only
    // when none fails, and the loop then has nothing to print.
    if (Validator.TryValidateObject(obj, new ValidationContext(obj), results, true))
        Console.WriteLine($"{what}: valid");
    foreach (var result in results)
        Console.WriteLine($"{what}: {result.ErrorMessage}");
}
