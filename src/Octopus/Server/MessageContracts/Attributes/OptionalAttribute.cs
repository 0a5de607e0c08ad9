namespace Octopus.Server.MessageContracts.Attributes
{
    /// <summary>
    /// The same marker as Base.Attributes.OptionalAttribute, under the name that the toggles files import.
    /// </summary>
    public class OptionalAttribute : Base.Attributes.OptionalAttribute
    {
    }
}
