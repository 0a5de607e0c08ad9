using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Octopus.Server.MessageContracts.Validation
{
    /// <summary>
    /// Checks the key and the value of each pair against the maximum length, not the array length.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ItemMaxLengthAttribute : ValidationAttribute
    {
        public ItemMaxLengthAttribute(int length) : base("Each item of {0} must be at most {1} characters.")
        {
            Length = length;
        }

        public int Length { get; }

        public override bool IsValid(object? value) =>
            value is not KeyValuePair<string, string>[] pairs || pairs.All(p => (p.Key?.Length ?? 0) <= Length && (p.Value?.Length ?? 0) <= Length);

        public override string FormatErrorMessage(string name) => string.Format(ErrorMessageString, name, Length);
    }
}
