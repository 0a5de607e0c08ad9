/*
 * Abstract base for the create, get and modify user payloads. It holds the username, display name,
 * email address, linked identities and an active flag, with length limits set through
 * DataAnnotations attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Octopus.Server.MessageContracts.Features.Users;

public abstract class UserResource : Resource<UserId>
{
    /// <summary>
    /// isActive defaults to true, although the derived constructors shown always pass it
    /// explicitly.
    /// </summary>
    protected UserResource(string username, string displayName, string emailAddress, IdentityResource[]? identities, bool isActive = true)
    {
        Username = username;
        DisplayName = displayName;
        EmailAddress = emailAddress;
        // A null identities argument becomes an empty array, so a freshly constructed resource
        // never has null Identities.
        Identities = identities ?? new IdentityResource[0];
        IsActive = isActive;
    }

    /// <summary>
    /// StringLength caps the username at 64 characters: null passes and 65 characters fail.
    /// </summary>
    [StringLength(64)]
    public string? Username { get; set; }

    /// <summary>
    /// The display name must be non-blank and at most 64 characters; 65 characters fail with the
    /// custom message.
    /// </summary>
    [Required(ErrorMessage = "Please enter a Display name.")]
    [StringLength(64, ErrorMessage = "Please enter a Display name with less than 64 characters.")]
    public string DisplayName { get; set; }
        
    [StringLength(256)]
    [DataType(DataType.EmailAddress)]
    public string? EmailAddress { get; set; }

    public IdentityResource[] Identities { get; set; }
    public bool IsActive { get; set; }
}
