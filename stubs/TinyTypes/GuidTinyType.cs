// Stand-in for the outside Octopus.TinyTypes package, which no registry serves; written from its callers.
using System;

namespace Octopus.TinyTypes
{
    /// <summary>
    /// Wraps a Guid; two values are equal when they are of the same type and their Guids are equal.
    /// </summary>
    public abstract class GuidTinyType
    {
        protected GuidTinyType(Guid value)
        {
            Value = value;
        }

        public Guid Value { get; }

        public override bool Equals(object? obj) => obj is GuidTinyType other && other.GetType() == GetType() && Value == other.Value;

        public override int GetHashCode() => Value.GetHashCode();
    }
}
