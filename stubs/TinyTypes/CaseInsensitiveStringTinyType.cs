// Stand-in for the outside Octopus.TinyTypes package, which no registry serves; written from its callers.
using System;

namespace Octopus.TinyTypes
{
    /// <summary>
    /// Comparison ignores case.
    /// </summary>
    public abstract class CaseInsensitiveStringTinyType : StringTinyType
    {
        protected CaseInsensitiveStringTinyType(string value) : base(value)
        {
        }

        protected override StringComparer Comparer => StringComparer.OrdinalIgnoreCase;
    }
}
