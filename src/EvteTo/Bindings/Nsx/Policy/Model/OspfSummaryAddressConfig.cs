/*
 * Holds one OSPF summary address: a prefix string and an optional advertise flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>OspfSummaryAddressConfig, as Initialize-OspfSummaryAddressConfig builds it.</summary>
    public class OspfSummaryAddressConfig
    {
        public string Prefix { get; set; }

        public bool? Advertise { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, since Prefix is not parsed. Any non-null string passes, even an
            // empty one, and Advertise may stay null.
            if (Prefix == null)
            {
                results.Add(new ValidationResult("Property 'Prefix' is required for OspfSummaryAddressConfig."));
            }
            return results;
        }
    }
}
