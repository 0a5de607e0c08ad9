/*
 * Checks that every listed string-to-type conversion returns null when given null, rather than
 * throwing or building an empty value.
 */
using System;
using Octopus.Server.MessageContracts.Features.CustomFields;
using Octopus.Server.MessageContracts.Features.Kubernetes.Observability;
using Octopus.Server.MessageContracts.Features.Toggles;

namespace Octopus.Server.MessageContracts.Tests;

public class NullPassesThroughTests
{
    /// <summary>
    /// Each entry wraps one conversion as a delegate so that one theory covers all of them. The !
    /// on the last two only quiets nullable analysis; null still reaches them at run time.
    /// </summary>
    public static TheoryData<Func<string?, object?>> Extensions => new()
    {
        v => v.ToCustomFieldId(),
        v => v.ToCustomFieldName(),
        v => v.ToCustomFieldIdOrName(),
        v => v.ToCustomFieldValueId(),
        v => v.ToCustomFieldValueName(),
        v => v.ToCustomFieldValueCanonicalId(),
        v => v.ToCustomFieldValueCanonicalName(),
        v => v.ToCustomFieldValueCanonicalIdOrName(),
        v => v.ToCustomFieldScope(),
        v => v.ToCustomFieldType(),
        v => v.ToEnvironmentCustomFieldValueId(),
        v => v.ToTenantCustomFieldValueId(),
        v => v.ToFeatureToggleId(),
        v => v.ToFeatureTogglePublishingSigningKeyId(),
        v => v.ToFeatureToggleClientIdentifierSigningKeyId(),
        v => v!.ToClientIdentifierCacheEntryId(),
        v => v!.ToUpdateDesiredResourceResponseResult()
    };

    [Theory]
    [MemberData(nameof(Extensions))]
    public void ANullStringGivesNull(Func<string?, object?> extension)
    {
        // The result is typed as object, so a null result is checked without knowing the
        // conversion's type.
        Assert.Null(extension(null));
    }
}
