/*
 * Base for resources with a settable Id, which starts as default.
 */
namespace Octopus.Server.MessageContracts
{
    public abstract class Resource<TId>
    {
        public TId Id { get; set; } = default!;
    }
}
