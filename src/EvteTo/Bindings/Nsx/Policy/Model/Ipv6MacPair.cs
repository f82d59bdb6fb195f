/*
 * Pairs an IPv6 address string with a MAC string, and Validate requires only the address.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Ipv6MacPair, as Initialize-Ipv6MacPair builds it.</summary>
    public class Ipv6MacPair
    {
        public string Ipv6 { get; set; }

        public string Mac { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Ipv6 is reported. An empty string passes, and Mac may be null.
            if (Ipv6 == null)
            {
                results.Add(new ValidationResult("Property 'Ipv6' is required for Ipv6MacPair."));
            }
            return results;
        }
    }
}
