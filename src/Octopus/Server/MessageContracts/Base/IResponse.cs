/*
 * Empty marker for replies; DeleteRunbookResponse is tested to implement it.
 */
namespace Octopus.Server.MessageContracts.Base
{
    public interface IResponse
    {
    }
}
