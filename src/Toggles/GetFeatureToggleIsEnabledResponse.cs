/*
 * Reply holding one bool. Required cannot reject a bool, so a value that is never set reads as
 * false.
 */
using System.ComponentModel.DataAnnotations;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class GetFeatureToggleIsEnabledResponse
    {
        protected GetFeatureToggleIsEnabledResponse()
        {
        }

        public GetFeatureToggleIsEnabledResponse(bool isEnabled)
        {
            IsEnabled = isEnabled;
        }

        [Required]
        public bool IsEnabled { get; set; }
    }
}
