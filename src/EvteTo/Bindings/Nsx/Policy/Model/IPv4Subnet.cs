/*
 * Pairs a list of address strings with a prefix length and requires both to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPv4Subnet, as Initialize-IPv4Subnet builds it.</summary>
    public class IPv4Subnet
    {
        public List<string> IpAddresses { get; set; }

        public long? PrefixLength { get; set; }

        /// <summary>
        /// Only null counts as missing: an empty list or a prefix of 0 passes, and no address or
        /// range check is made; both unset gives two messages.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for IPv4Subnet."));
            }
            if (PrefixLength == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLength' is required for IPv4Subnet."));
            }
            return results;
        }
    }
}
