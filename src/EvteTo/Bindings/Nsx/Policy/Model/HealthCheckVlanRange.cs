/*
 * A VLAN range given by nullable Start and End bounds, both of which are required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HealthCheckVlanRange, as Initialize-HealthCheckVlanRange builds it.</summary>
    public class HealthCheckVlanRange
    {
        public long? Start { get; set; }

        public long? End { get; set; }

        /// <summary>
        /// Only presence is checked. Start and End are not compared, so Start 10 with End 5 returns
        /// an empty list. With both null, two messages come back, with Start's first.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Start == null)
            {
                results.Add(new ValidationResult("Property 'Start' is required for HealthCheckVlanRange."));
            }
            if (End == null)
            {
                results.Add(new ValidationResult("Property 'VarEnd' is required for HealthCheckVlanRange."));
            }
            return results;
        }
    }
}
