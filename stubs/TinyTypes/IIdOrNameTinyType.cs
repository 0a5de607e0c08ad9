// Stand-in for the outside Octopus.TinyTypes package, which no registry serves; written from its callers.
namespace Octopus.TinyTypes
{
    /// <summary>
    /// Marks a tiny type that holds either an id or a name.
    /// </summary>
    public interface IIdOrNameTinyType
    {
    }
}
