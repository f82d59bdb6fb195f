/*
 * Pairs a list of IP address strings with a prefix length and requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TunnelInterfaceIPSubnet, as Initialize-TunnelInterfaceIPSubnet builds it.</summary>
    public class TunnelInterfaceIPSubnet
    {
        public List<string> IpAddresses { get; set; }

        public long? PrefixLength { get; set; }

        /// <summary>
        /// Only nullness is tested: an empty list, unparsable address text or a PrefixLength such
        /// as -1 or 200 all pass, while a null PrefixLength yields a message after any IpAddresses
        /// one.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for TunnelInterfaceIPSubnet."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for TunnelInterfaceIPSubnet."));
            }
            return results;
        }
    }
}
