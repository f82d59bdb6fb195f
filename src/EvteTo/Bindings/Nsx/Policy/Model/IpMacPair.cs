/*
 * Pairs an IP address with a MAC address, both held as strings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpMacPair, as Initialize-IpMacPair builds it.</summary>
    public class IpMacPair
    {
        public string Ip { get; set; }

        public string Mac { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Only Ip is required. Mac may be null, and the format of neither string is checked.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Ip == null)
            {
                results.Add(new ValidationResult("Property 'Ip' is required for IpMacPair."));
            }
            return results;
        }
    }
}
