using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Octopus.Server.MessageContracts.Tests;

static class Validation
{
    /// <summary>
    /// The error messages that validating all properties of the object gives, as a caller runs it.
    /// </summary>
    public static string[] Errors(object obj)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(obj, new ValidationContext(obj), results, true);
        return results.Select(r => r.ErrorMessage!).ToArray();
    }
}
