/*
 * Holds the VLAN ranges a health check covers and requires that list to be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HealthCheckSpecVlans, as Initialize-HealthCheckSpecVlans builds it.</summary>
    public class HealthCheckSpecVlans
    {
        public List<HealthCheckVlanRange> VlanRanges { get; set; }

        /// <summary>
        /// A null VlanRanges adds one message. The entries themselves are not validated here, so a
        /// range with a null Start still passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VlanRanges == null)
            {
                results.Add(new ValidationResult("Property 'VlanRanges' is required for HealthCheckSpecVlans."));
            }
            return results;
        }
    }
}
