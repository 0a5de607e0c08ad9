/*
 * Gives environment ids their own type. Equality ignores case and needs the same type, so other
 * ids with equal text differ. Other assemblies create one through the extension.
 */
using System.Diagnostics.CodeAnalysis;
using Octopus.TinyTypes;

namespace Octopus.Server.MessageContracts.Features.DeploymentEnvironments
{
    public class DeploymentEnvironmentId : CaseInsensitiveStringTinyType, IIdTinyType
    {
        internal DeploymentEnvironmentId(string value) : base(value)
        {
        }
    }

    public static class DeploymentEnvironmentIdExtensionMethods
    {
        [return: NotNullIfNotNull(nameof(value))]
        public static DeploymentEnvironmentId? ToDeploymentEnvironmentId(this string? value)
        {
            return value == null ? null : new DeploymentEnvironmentId(value);
        }
    }
}
