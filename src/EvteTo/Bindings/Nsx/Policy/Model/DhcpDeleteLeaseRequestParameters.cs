/*
 * Identifies a DHCP lease by Ip and Mac strings; Validate requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpDeleteLeaseRequestParameters, as Initialize-DhcpDeleteLeaseRequestParameters builds it.</summary>
    public class DhcpDeleteLeaseRequestParameters
    {
        public string Ip { get; set; }

        public string Mac { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null is tested, so any text passes with no address format check; missing both
            // yields two results, Ip first.
            if (Ip == null)
            {
                results.Add(new ValidationResult("Property 'Ip' is required for DhcpDeleteLeaseRequestParameters."));
            }
            if (Mac == null)
            {
                results.Add(new ValidationResult("Property 'Mac' is required for DhcpDeleteLeaseRequestParameters."));
            }
            return results;
        }
    }
}
