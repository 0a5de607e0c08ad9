/*
 * Member-less marker attribute that the compiler allows on classes only.
 */
using System;

namespace Octopus.Server.MessageContracts
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MessageContractAttribute : Attribute
    {
    }
}
