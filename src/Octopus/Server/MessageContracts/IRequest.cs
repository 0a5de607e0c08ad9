namespace Octopus.Server.MessageContracts
{
    /// <summary>
    /// Marks a request and names the type of its reply.
    /// </summary>
    public interface IRequest<TRequest, TResponse>
    {
    }
}
