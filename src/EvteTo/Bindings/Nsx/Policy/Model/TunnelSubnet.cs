/*
 * Pairs a list of IP address strings with a prefix length and reports each of the two that is left
 * null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TunnelSubnet, as Initialize-TunnelSubnet builds it.</summary>
    public class TunnelSubnet
    {
        public List<string> IpAddresses { get; set; }

        public long? PrefixLength { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Checks IpAddresses before PrefixLength; with both null the result holds two
            // messages, while an empty list and a PrefixLength of 0 pass.
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for TunnelSubnet."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for TunnelSubnet."));
            }
            return results;
        }
    }
}
