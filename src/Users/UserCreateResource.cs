/*
 * User payload for creating an account. It holds the shared UserResource fields plus a
 * service-account flag and an initial password.
 */
using Newtonsoft.Json;
using Octopus.Server.MessageContracts.Validation;

namespace Octopus.Server.MessageContracts.Features.Users;

public class UserCreateResource : UserResource
{
    public UserCreateResource(string username, string displayName, string emailAddress, IdentityResource[]? identities, bool isActive, bool isService, string password) 
        : base(username, displayName, emailAddress, identities, isActive)
    {
        IsService = isService;
        Password = password;
    }

    public bool IsService { get; set; }

    /// <summary>
    /// With Newtonsoft.Json, a null Password is left out when serialized and a null in incoming
    /// JSON is not assigned; PasswordComplexity applies when the resource is validated.
    /// </summary>
    [PasswordComplexity]
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string? Password { get; set; }
}
