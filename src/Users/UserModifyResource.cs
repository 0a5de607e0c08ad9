/*
 * User payload for updating an account, holding the UserResource fields plus a nullable password.
 * Newtonsoft.Json omits a null Password when writing and skips a null when reading.
 * PasswordComplexity applies on validation.
 */
using Newtonsoft.Json;
using Octopus.Server.MessageContracts.Validation;

namespace Octopus.Server.MessageContracts.Features.Users;

public class UserModifyResource : UserResource
{
    public UserModifyResource(string username, string displayName, string emailAddress, IdentityResource[]? identities, bool isActive, string password)
        : base(username, displayName, emailAddress, identities, isActive)
    {
        Password = password;
    }

    [PasswordComplexity]
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string? Password { get; set; }
}
