/*
 * Checks that the user create, modify and get resources keep the values given to their
 * constructors. It also checks that DataAnnotations validation of all properties, run through
 * Validation.Errors, reports required, length and password errors. Each test builds its own
 * resources, so no state is shared.
 */
using Newtonsoft.Json;
using Octopus.Server.MessageContracts.Features.Users;

namespace Octopus.Server.MessageContracts.Tests;

public class UsersTests
{
    [Fact]
    public void UserResourcesCarryTheirFieldsAndValidate()
    {
        var create = new UserCreateResource("jo", "Jo Bloggs", "jo@example.com", null, true, false, "Passw0rd!");
        // A null identities argument still leaves an empty collection.
        Assert.Empty(create.Identities);
        Assert.Empty(Validation.Errors(create));

        var identities = new[] { new IdentityResource { IdentityProviderName = "Usernames" } };
        var modify = new UserModifyResource("jo", "Jo Bloggs", "jo@example.com", identities, false, null!) { Id = "Users-1".ToUserId() };
        Assert.Equal((identities, false, "Users-1".ToUserId()), (modify.Identities, modify.IsActive, modify.Id));
        Assert.Empty(Validation.Errors(modify));

        var get = new UserGetResource("jo", "Jo Bloggs", "jo@example.com", identities, true, true, false, true);
        Assert.Equal((true, false, true), (get.IsService, get.CanPasswordBeEdited, get.IsRequestor));

        // Clearing the display name after the passing checks makes its required message the only
        // error.
        create.DisplayName = null!;
        Assert.Equal(new[] { "Please enter a Display name." }, Validation.Errors(create));
    }

    [Theory]
    [InlineData(64, 64, 256, 0)]
    [InlineData(65, 64, 256, 1)]
    [InlineData(64, 65, 256, 1)]
    [InlineData(64, 64, 257, 1)]
    public void UserFieldsHaveMaximumLengths(int displayNameLength, int usernameLength, int emailLength, int errors)
    {
        // Each field has exactly the given length, so the row 65, 64, 256 puts the display name
        // one over its limit of 64 and expects one error.
        var user = new UserModifyResource(new string('u', usernameLength), new string('d', displayNameLength), new string('e', emailLength), null, true, null!);
        Assert.Equal(errors, Validation.Errors(user).Length);
    }

    [Theory]
    [InlineData("Abcdef1!", true)]
    [InlineData("abcdef12", false)]
    [InlineData("abcdEF12", true)]
    [InlineData("abcd12!?", true)]
    [InlineData("ABCD12!?", true)]
    [InlineData("abcdEFG!", true)]
    [InlineData("Abcde1!", false)]
    [InlineData("abcdefgh!", false)]
    public void PasswordsNeedEightCharactersOfThreeKinds(string password, bool valid)
    {
        // "abcdef12" fails with eight characters of two kinds, and "Abcde1!" fails with three
        // kinds but seven characters.
        Assert.Equal(valid, Validation.Errors(new UserCreateResource("jo", "Jo", "jo@example.com", null, true, false, password)).Length == 0);
    }

    [Fact]
    public void ANullPasswordIsLeftOutOfJson()
    {
        // Matching the bare word means a null password must not appear as a key either.
        Assert.DoesNotContain("Password", JsonConvert.SerializeObject(new UserCreateResource("jo", "Jo", "jo@example.com", null, true, false, null!)));
        Assert.Contains("\"Password\":\"Passw0rd!\"", JsonConvert.SerializeObject(new UserModifyResource("jo", "Jo", "jo@example.com", null, true, "Passw0rd!")));
    }
}
