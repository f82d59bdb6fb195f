/*
 * Describes a subnet as a list of IP address strings and a prefix length, both required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>InterfaceSubnet, as Initialize-InterfaceSubnet builds it.</summary>
    public class InterfaceSubnet
    {
        public List<string> IpAddresses { get; set; }

        /// <summary>
        /// Nullable, so a missing length is reported. Validate does not bound it, so values such as
        /// -1 or 200 pass, and the strings in IpAddresses are not parsed.
        /// </summary>
        public int? PrefixLen { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddresses == null)
            {
                results.Add(new ValidationResult("Property 'IpAddresses' is required for InterfaceSubnet."));
            }
            if (PrefixLen == null)
            {
                results.Add(new ValidationResult("Property 'PrefixLen' is required for InterfaceSubnet."));
            }
            return results;
        }
    }
}
