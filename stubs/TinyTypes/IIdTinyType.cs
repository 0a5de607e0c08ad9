// Stand-in for the outside Octopus.TinyTypes package, which no registry serves; written from its callers.
namespace Octopus.TinyTypes
{
    /// <summary>
    /// Marks a tiny type that is an id.
    /// </summary>
    public interface IIdTinyType
    {
    }
}
