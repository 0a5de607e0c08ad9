/*
 * Holds an identity provider name; the null! initialiser leaves it null until set.
 */
namespace Octopus.Server.MessageContracts.Features.Users;

public class IdentityResource
{
    public string IdentityProviderName { get; set; } = null!;
}
