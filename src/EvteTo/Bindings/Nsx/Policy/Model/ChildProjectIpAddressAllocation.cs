/*
 * Carries a ProjectIpAddressAllocation in a child config resource, and validation confirms that
 * the allocation is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildProjectIpAddressAllocation, as Initialize-ChildProjectIpAddressAllocation builds it.</summary>
    public class ChildProjectIpAddressAllocation : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate accepts any non-null allocation.
        /// </summary>
        public ProjectIpAddressAllocation ProjectIpAddressAllocation { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null is the sole failure, which adds one message naming both the property and this
            // class.
            if (ProjectIpAddressAllocation == null)
            {
                results.Add(new ValidationResult("Property 'ProjectIpAddressAllocation' is required for ChildProjectIpAddressAllocation."));
            }
            return results;
        }
    }
}
