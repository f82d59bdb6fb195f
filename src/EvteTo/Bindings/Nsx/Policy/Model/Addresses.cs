/*
 * Holds one IP and MAC address pair as strings. Validate requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Addresses, as Initialize-Addresses builds it.</summary>
    public class Addresses
    {
        public string Ip { get; set; }

        public string Mac { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is tested, so address formats are not checked. An object with neither set
            // returns two results, with Ip's first.
            if (Ip == null)
            {
                results.Add(new ValidationResult("Property 'Ip' is required for Addresses."));
            }
            if (Mac == null)
            {
                results.Add(new ValidationResult("Property 'Mac' is required for Addresses."));
            }
            return results;
        }
    }
}
