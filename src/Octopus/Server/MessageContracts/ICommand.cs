namespace Octopus.Server.MessageContracts
{
    /// <summary>
    /// Marks a command and names the type of its reply.
    /// </summary>
    public interface ICommand<TCommand, TResponse>
    {
    }
}
