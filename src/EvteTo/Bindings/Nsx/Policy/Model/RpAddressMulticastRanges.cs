/*
 * Pairs an RP address with a list of multicast ranges, and Validate requires the address.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RpAddressMulticastRanges, as Initialize-RpAddressMulticastRanges builds it.</summary>
    public class RpAddressMulticastRanges
    {
        public string RpAddress { get; set; }

        public List<string> MulticastRanges { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // MulticastRanges may be null or empty without a result, and the address string is
            // tested only for null, not for its format.
            if (RpAddress == null)
            {
                results.Add(new ValidationResult("Property 'RpAddress' is required for RpAddressMulticastRanges."));
            }
            return results;
        }
    }
}
