/*
 * Wraps a list of Addresses entries under Leases, which Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ListAddresses, as Initialize-ListAddresses builds it.</summary>
    public class ListAddresses
    {
        public List<Addresses> Leases { get; set; }

        /// <summary>
        /// Returns one result when Leases is null; an empty list passes, and the entries themselves
        /// are not validated.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Leases == null)
            {
                results.Add(new ValidationResult("Property 'Leases' is required for ListAddresses."));
            }
            return results;
        }
    }
}
