/*
 * Validates a password property by counting which of four character kinds appear; the base class
 * puts the property name into {0} of the message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Octopus.Server.MessageContracts.Validation
{
    /// <summary>
    /// Null is valid; any other password needs at least 8 characters and three of the four kinds of
    /// character.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PasswordComplexityAttribute : ValidationAttribute
    {
        public PasswordComplexityAttribute() : base("{0} must be at least 8 characters long and contain at least three of: a lowercase letter, an uppercase letter, a digit, another character.")
        {
        }

        public override bool IsValid(object? value)
        {
            // A value that is neither a string nor null, such as an int, fails.
            if (value is not string password) return value == null;
            // Any character that is not lowercase, uppercase or a digit, such as a space or
            // punctuation, counts as the fourth kind.
            var kinds = new[]
            {
                password.Any(char.IsLower),
                password.Any(char.IsUpper),
                password.Any(char.IsDigit),
                password.Any(c => !char.IsLower(c) && !char.IsUpper(c) && !char.IsDigit(c))
            };
            // "Passw0rd" has eight characters and three kinds, so it passes; "password1" has only
            // two kinds, so it fails.
            return password.Length >= 8 && kinds.Count(k => k) >= 3;
        }
    }
}
