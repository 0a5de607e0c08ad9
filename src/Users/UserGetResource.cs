/*
 * User payload returned when reading an account. It adds whether the account is a service account,
 * whether its password can be edited, and an IsRequestor flag.
 */
namespace Octopus.Server.MessageContracts.Features.Users;

public class UserGetResource : UserResource
{
    public UserGetResource(string username, string displayName, string emailAddress, IdentityResource[]? identities, bool isActive, bool isService, bool canPasswordBeEdited, bool isRequestor) 
        : base(username, displayName, emailAddress, identities, isActive)
    {
        IsService = isService;
        CanPasswordBeEdited = canPasswordBeEdited;
        IsRequestor = isRequestor;
    }

    /// <summary>
    /// This property is get-only, so only the constructor can set it, while the other two flags
    /// stay writable.
    /// </summary>
    public bool IsService { get; }
    public bool CanPasswordBeEdited { get; set; }
        
    public bool IsRequestor { get; set; }
}
