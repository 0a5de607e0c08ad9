using System;

namespace Octopus.Server.MessageContracts.Base.Attributes
{
    /// <summary>
    /// Marks a property that a message may leave out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OptionalAttribute : Attribute
    {
    }
}
