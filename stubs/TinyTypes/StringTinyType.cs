// Stand-in for the outside Octopus.TinyTypes package, which no registry serves; written from its callers.
using System;

namespace Octopus.TinyTypes
{
    /// <summary>
    /// Wraps a string; two values are equal when they are of the same type and their strings match exactly.
    /// </summary>
    public abstract class StringTinyType
    {
        protected StringTinyType(string value)
        {
            Value = value;
        }

        public string Value { get; }

        protected virtual StringComparer Comparer => StringComparer.Ordinal;

        public override bool Equals(object? obj) => obj is StringTinyType other && other.GetType() == GetType() && Comparer.Equals(Value, other.Value);

        public override int GetHashCode() => Comparer.GetHashCode(Value);
    }
}
