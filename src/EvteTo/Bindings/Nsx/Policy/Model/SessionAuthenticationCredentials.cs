/*
 * Carries a username and password pair and checks that both are present. Unlike the resource
 * types, it derives from no base class.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SessionAuthenticationCredentials, as Initialize-SessionAuthenticationCredentials builds it.</summary>
    public class SessionAuthenticationCredentials
    {
        /// <summary>
        /// Kept as a plain string property. Validate checks only that it is non-null, not its
        /// length or content.
        /// </summary>
        public string JPassword { get; set; }

        public string JUsername { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (JPassword == null)
            {
                results.Add(new ValidationResult("Property 'JPassword' is required for SessionAuthenticationCredentials."));
            }
            // Checked after the password, so when both are null the password message comes first
            // in the list.
            if (JUsername == null)
            {
                results.Add(new ValidationResult("Property 'JUsername' is required for SessionAuthenticationCredentials."));
            }
            return results;
        }
    }
}
