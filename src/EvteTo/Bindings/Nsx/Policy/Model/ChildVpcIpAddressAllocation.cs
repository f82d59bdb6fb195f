/*
 * Wraps a single VpcIpAddressAllocation as a child policy resource, and Validate reports whether
 * the wrapped allocation is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcIpAddressAllocation, as Initialize-ChildVpcIpAddressAllocation builds it.</summary>
    public class ChildVpcIpAddressAllocation : ChildPolicyConfigResource
    {
        public VpcIpAddressAllocation VpcIpAddressAllocation { get; set; }

        /// <summary>
        /// Returns an empty list when the allocation is present and one message when it is null;
        /// the allocation's own Validate is not called from here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcIpAddressAllocation == null)
            {
                results.Add(new ValidationResult("Property 'VpcIpAddressAllocation' is required for ChildVpcIpAddressAllocation."));
            }
            return results;
        }
    }
}
