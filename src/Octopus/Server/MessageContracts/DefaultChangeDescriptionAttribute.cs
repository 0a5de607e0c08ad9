/*
 * An attribute for classes and interfaces that stores a fixed default change description string,
 * passed once to the constructor and read-only afterwards.
 */
using System;
using System.Text.Json.Serialization;

namespace Octopus.Server.MessageContracts
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class DefaultChangeDescriptionAttribute : Attribute
    {
        public DefaultChangeDescriptionAttribute(string defaultChangeDescription)
        {
            DefaultChangeDescription = defaultChangeDescription;
        }

        public string DefaultChangeDescription { get; }
    }
}
