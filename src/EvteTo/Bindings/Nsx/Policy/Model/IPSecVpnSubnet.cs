/*
 * Wraps a single subnet string and reports when it is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnSubnet, as Initialize-IPSecVpnSubnet builds it.</summary>
    public class IPSecVpnSubnet
    {
        public string Subnet { get; set; }

        /// <summary>
        /// Only null fails; an empty or malformed string passes, since the content is not checked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Subnet == null)
            {
                results.Add(new ValidationResult("Property 'Subnet' is required for IPSecVpnSubnet."));
            }
            return results;
        }
    }
}
