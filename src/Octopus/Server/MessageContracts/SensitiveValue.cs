namespace Octopus.Server.MessageContracts
{
    /// <summary>
    /// Carries a secret, such as a password.
    /// </summary>
    public class SensitiveValue
    {
        public string? Value { get; set; }
    }
}
