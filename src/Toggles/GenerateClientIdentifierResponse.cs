/*
 * Reply holding the generated client identifier as a plain string; Required rejects a null, empty
 * or whitespace-only value on validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Octopus.Server.MessageContracts.Features.Toggles
{
    [MessageContract]
    public class GenerateClientIdentifierResponse
    {
        protected GenerateClientIdentifierResponse()
        {
        }

        public GenerateClientIdentifierResponse(string clientIdentifier)
        {
            ClientIdentifier = clientIdentifier;
        }

        [Required]
        public string ClientIdentifier { get; set; }
    }
}
