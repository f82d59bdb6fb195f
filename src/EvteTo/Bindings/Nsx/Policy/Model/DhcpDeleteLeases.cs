/*
 * Holds a list of lease request parameters, and Validate reports whether that list was supplied,
 * giving one result when Leases is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DhcpDeleteLeases, as Initialize-DhcpDeleteLeases builds it.</summary>
    public class DhcpDeleteLeases
    {
        public List<DhcpDeleteLeaseRequestParameters> Leases { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails here. An empty list passes.
            if (Leases == null)
            {
                results.Add(new ValidationResult("Property 'Leases' is required for DhcpDeleteLeases."));
            }
            return results;
        }
    }
}
