/*
 * Wraps one IpAddressAllocation as a child policy config resource whose only validation rule is
 * that the payload exists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIpAddressAllocation, as Initialize-ChildIpAddressAllocation builds it.</summary>
    public class ChildIpAddressAllocation : ChildPolicyConfigResource
    {
        public IpAddressAllocation IpAddressAllocation { get; set; }

        /// <summary>
        /// Returns a new list per call and does not call base.Validate. IpAddressAllocation set
        /// gives an empty list, and null gives one error.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IpAddressAllocation == null)
            {
                results.Add(new ValidationResult("Property 'IpAddressAllocation' is required for ChildIpAddressAllocation."));
            }
            return results;
        }
    }
}
