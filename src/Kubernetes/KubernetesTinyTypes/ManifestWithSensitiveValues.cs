/*
 * Wraps manifest text in its own type. Unlike the id types it keeps the base ordinal comparer, so
 * "kind: ConfigMap" and "KIND: CONFIGMAP" are unequal, and it is not marked as an id.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Kubernetes.KubernetesTinyTypes
{
    /// <summary>
    /// A manifest's text, which may hold sensitive values. Comparison is case-sensitive.
    /// </summary>
    public class ManifestWithSensitiveValues : StringTinyType
    {
        internal ManifestWithSensitiveValues(string value) : base(value)
        {
        }
    }

    public static class ManifestWithSensitiveValuesExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static ManifestWithSensitiveValues? ToManifestWithSensitiveValues(this string? value)
        {
            return value == null ? null : new ManifestWithSensitiveValues(value);
        }
    }
}
