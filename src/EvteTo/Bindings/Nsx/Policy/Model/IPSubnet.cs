/*
 * Pairs a list of IP addresses with a prefix length and requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSubnet, as Initialize-IPSubnet builds it.</summary>
    public class IPSubnet
    {
        public List<string> IpAddresses { get; set; }

        public long? PrefixLength { get; set; }

        /// <summary>
        /// Checks the addresses before the prefix: with addresses null and prefix 24 it returns one
        /// message about IpAddresses, and with both null it returns two in that order.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for IPSubnet."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for IPSubnet."));
            }
            return results;
        }
    }
}
