/*
 * Holds a user name, an hours value, a token and an expiry time, all as strings. Validate reports
 * which of the two required fields, Username and Hours, is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBAuthToken, as Initialize-ALBAuthToken builds it.</summary>
    public class ALBAuthToken
    {
        public string Username { get; set; }

        public string Hours { get; set; }

        public string Token { get; set; }

        public string ExpiresAt { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null counts as missing, so an empty Username or Hours passes. If both are null,
            // the list holds two results, with Username's first.
            if (Username == null)
            {
                results.Add(new ValidationResult("Property 'Username' is required for ALBAuthToken."));
            }
            if (Hours == null)
            {
                results.Add(new ValidationResult("Property 'Hours' is required for ALBAuthToken."));
            }
            return results;
        }
    }
}
