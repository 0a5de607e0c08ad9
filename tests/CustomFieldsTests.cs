/*
 * Tests the custom field types. Single-token ids and names compare ignoring case and reject
 * slashes and blanks. Canonical values are two slash-separated parts that split and rejoin. A new
 * field defaults to an empty multi-select, and null names or colours fail validation.
 */
using System;
using System.Linq;
using Octopus.Server.MessageContracts.Features.CustomFields;
using Octopus.Server.MessageContracts.Features.Spaces;

namespace Octopus.Server.MessageContracts.Tests;

public class CustomFieldsTests
{
    [Fact]
    public void SingleTokenIdsAndNamesCompareIgnoringCase()
    {
        Assert.Equal("Colour".ToCustomFieldId(), "COLOUR".ToCustomFieldId());
        Assert.Equal("Colour".ToCustomFieldName(), "colour".ToCustomFieldName());
        Assert.Equal("Colour".ToCustomFieldIdOrName(), "colour".ToCustomFieldIdOrName());
        Assert.Equal("Red".ToCustomFieldValueId(), "RED".ToCustomFieldValueId());
        Assert.Equal("Red".ToCustomFieldValueName(), "red".ToCustomFieldValueName());
        Assert.NotEqual("Red".ToCustomFieldValueName(), "Blue".ToCustomFieldValueName());
    }

    /// <summary>
    /// A slash anywhere, an empty string or whitespace alone each make all five single-token
    /// conversions throw ArgumentException.
    /// </summary>
    [Theory]
    [InlineData("a/b")]
    [InlineData("a/")]
    [InlineData("")]
    [InlineData("  ")]
    public void SingleTokenTypesRejectASlashOrABlankValue(string value)
    {
        Assert.Throws<ArgumentException>(() => value.ToCustomFieldId());
        Assert.Throws<ArgumentException>(() => value.ToCustomFieldName());
        Assert.Throws<ArgumentException>(() => value.ToCustomFieldIdOrName());
        Assert.Throws<ArgumentException>(() => value.ToCustomFieldValueId());
        Assert.Throws<ArgumentException>(() => value.ToCustomFieldValueName());
    }

    /// <summary>
    /// Each canonical string splits at the slash into typed halves, and the constructor from halves
    /// rejoins them: "F1" and "V2" give "F1/V2". The id-or-name form keeps its second half as a
    /// plain string.
    /// </summary>
    [Fact]
    public void CanonicalValuesSplitIntoTheirHalvesAndJoinBack()
    {
        var id = "F1/V2".ToCustomFieldValueCanonicalId();
        Assert.Equal("F1".ToCustomFieldId(), id.CustomFieldId);
        Assert.Equal("V2".ToCustomFieldValueId(), id.Id);
        Assert.Equal("F1/V2", new CustomFieldValueCanonicalId("F1".ToCustomFieldId(), "V2".ToCustomFieldValueId()).Value);

        var name = "Colour/Red".ToCustomFieldValueCanonicalName();
        Assert.Equal("Colour".ToCustomFieldName(), name.CustomFieldName);
        Assert.Equal("Red".ToCustomFieldValueName(), name.CustomFieldValueName);
        Assert.Equal("Colour/Red", new CustomFieldValueCanonicalName("Colour".ToCustomFieldName(), "Red".ToCustomFieldValueName()).Value);

        var idOrName = "Colour/Red".ToCustomFieldValueCanonicalIdOrName();
        Assert.Equal("Colour".ToCustomFieldIdOrName(), idOrName.CustomFieldIdOrName);
        Assert.Equal("Red", idOrName.TagIdOrName);
    }

    /// <summary>
    /// Exactly two non-blank parts are needed. "a/b/c" has three, "/b" and "a/ " each have a blank
    /// half, and "ab" has no slash.
    /// </summary>
    [Theory]
    [InlineData("a/b/c")]
    [InlineData("/b")]
    [InlineData("a/ ")]
    [InlineData("ab")]
    public void CanonicalValuesNeedExactlyTwoNonBlankParts(string value)
    {
        Assert.Throws<ArgumentException>(() => value.ToCustomFieldValueCanonicalId());
        Assert.Throws<ArgumentException>(() => value.ToCustomFieldValueCanonicalName());
        Assert.Throws<ArgumentException>(() => value.ToCustomFieldValueCanonicalIdOrName());
    }

    [Fact]
    public void ANewFieldIsAnEmptyMultiSelectThatValidates()
    {
        // Assert.Equal compares these sequences in order, so All must list tenant then
        // environment, and the types as singleselect, multiselect, freetext.
        Assert.Equal(new[] { "tenant", "environment" }.Select(s => s.ToCustomFieldScope()), CustomFieldScopes.All);
        Assert.Equal(new[] { "singleselect", "multiselect", "freetext" }.Select(s => s.ToCustomFieldType()), CustomFieldTypes.All);
        Assert.Equal("Tenants-1".ToTenantCustomFieldValueId(), "tenants-1".ToTenantCustomFieldValueId());
        Assert.Equal("Environments-1".ToEnvironmentCustomFieldValueId(), "environments-1".ToEnvironmentCustomFieldValueId());

        var field = new CustomFieldResource("F1".ToCustomFieldId(), "Colour", "Spaces-1".ToSpaceId());
        Assert.Equal(CustomFieldTypes.MultiSelect, field.Type);
        Assert.Empty(field.Values);
        Assert.Empty(field.Scopes);
        Assert.Empty(Validation.Errors(field));

        // A null name yields exactly this one message and no other.
        field.Name = null!;
        Assert.Equal(new[] { "Please enter a Custom Field name." }, Validation.Errors(field));
    }

    /// <summary>
    /// The rows trace the rules. A 200-character name passes and 201 characters gives one error. A
    /// length of 0 means a null name and one error, and a null colour with a 3-character name gives
    /// one error.
    /// </summary>
    [Theory]
    [InlineData(200, "#ff0000", 0)]
    [InlineData(201, "#ff0000", 1)]
    [InlineData(0, "#ff0000", 1)]
    [InlineData(3, null, 1)]
    public void AValueNeedsANameOfAtMost200CharactersAndAColour(int nameLength, string? color, int errors)
    {
        var value = new CustomFieldValueResource(nameLength == 0 ? null! : new string('a', nameLength), color!);
        Assert.Equal(errors, Validation.Errors(value).Length);
    }
}
