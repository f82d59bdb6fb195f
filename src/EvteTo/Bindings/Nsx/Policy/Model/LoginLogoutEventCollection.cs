/*
 * Wraps a list of LoginLogoutEventMap entries, which Validate requires to be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LoginLogoutEventCollection, as Initialize-LoginLogoutEventCollection builds it.</summary>
    public class LoginLogoutEventCollection
    {
        public List<LoginLogoutEventMap> LoginLogoutEvents { get; set; }

        /// <summary>
        /// Yields one result when the list is null. An empty list passes, and the entries' own
        /// Validate is not called, so incomplete events are not reported here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LoginLogoutEvents == null)
            {
                results.Add(new ValidationResult("Property 'LoginLogoutEvents' is required for LoginLogoutEventCollection."));
            }
            return results;
        }
    }
}
