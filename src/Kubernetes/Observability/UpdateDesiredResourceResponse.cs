/*
 * Defines the reply to an UpdateDesiredResourceCommand. Callers pick an outcome from the enum, and
 * the constructor turns it into a string tiny type whose value is that enum member's name, so the
 * stored result is text rather than a number. The string extension builds the same type from any
 * string without checking it against the enum names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Octopus.Server.MessageContracts.Base;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.Kubernetes.Observability
{
    public class UpdateDesiredResourceResponse : IResponse
    {
        protected UpdateDesiredResourceResponse()
        {
        }

        public UpdateDesiredResourceResponse(UpdateDesiredResourceResponseResultEnum result)
        {
            // For example, ResourceUpdated becomes a result whose value is "ResourceUpdated", and
            // an enum value with no matching case throws before Result is set.
            Result = result.ToKubernetesManifestAppliedResponseResult();
        }


        [Required]
        public UpdateDesiredResourceResponseResult Result { get; set; }
    }

    /// <summary>
    /// Each member maps to a result string equal to its own name. A new member also needs a case in
    /// the switch below, or converting it throws.
    /// </summary>
    public enum UpdateDesiredResourceResponseResultEnum
    {
        Unknown,
        Disabled,
        InvalidManifest,
        ResourceUpdated,
        ResourceUpdatedAndSentToKubernetesMonitor,
        NoConnectionToKubernetesMonitor,
        RunbooksNotSupported
    }

    public static class UpdateDesiredResourceResponseResultEnumExtensionMethods
    {
        public static UpdateDesiredResourceResponseResult ToKubernetesManifestAppliedResponseResult(
            this UpdateDesiredResourceResponseResultEnum result)
        {
            switch (result)
            {
                case UpdateDesiredResourceResponseResultEnum.Unknown:
                    return new UpdateDesiredResourceResponseResult(nameof(UpdateDesiredResourceResponseResultEnum.Unknown));
                case UpdateDesiredResourceResponseResultEnum.Disabled:
                    return new UpdateDesiredResourceResponseResult(nameof(UpdateDesiredResourceResponseResultEnum.Disabled));
                case UpdateDesiredResourceResponseResultEnum.InvalidManifest:
                    return new UpdateDesiredResourceResponseResult(nameof(UpdateDesiredResourceResponseResultEnum.InvalidManifest));
                case UpdateDesiredResourceResponseResultEnum.ResourceUpdated:
                    return new UpdateDesiredResourceResponseResult(nameof(UpdateDesiredResourceResponseResultEnum.ResourceUpdated));
                case UpdateDesiredResourceResponseResultEnum.ResourceUpdatedAndSentToKubernetesMonitor:
                    return new UpdateDesiredResourceResponseResult(nameof(UpdateDesiredResourceResponseResultEnum.ResourceUpdatedAndSentToKubernetesMonitor));
                case UpdateDesiredResourceResponseResultEnum.NoConnectionToKubernetesMonitor:
                    return new UpdateDesiredResourceResponseResult(nameof(UpdateDesiredResourceResponseResultEnum.NoConnectionToKubernetesMonitor));
                case UpdateDesiredResourceResponseResultEnum.RunbooksNotSupported:
                    return new UpdateDesiredResourceResponseResult(nameof(UpdateDesiredResourceResponseResultEnum.RunbooksNotSupported));
                default:
                    // This is reached for integers cast to the enum that match no member, such as
                    // (UpdateDesiredResourceResponseResultEnum)99.
                    throw new ArgumentOutOfRangeException(nameof(result), result, null);
            }
        }
    }

    public class UpdateDesiredResourceResponseResult : CaseInsensitiveStringTinyType
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly gets instances only through
        /// the two conversion methods here.
        /// </summary>
        internal UpdateDesiredResourceResponseResult(string value) : base(value)
        {
        }
    }

    public static class UpdateDesiredResourceResponseResultExtensionMethods
    {
        /// <summary>
        /// Null maps to null. Any other string, including one that matches no enum name, is wrapped
        /// unchanged.
        /// </summary>
        [return: NotNullIfNotNull("value")]
        public static UpdateDesiredResourceResponseResult ToUpdateDesiredResourceResponseResult(this string value) =>
            value == null ? null : new UpdateDesiredResourceResponseResult(value);
    }
}
