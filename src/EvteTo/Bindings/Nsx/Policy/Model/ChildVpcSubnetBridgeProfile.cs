/*
 * Wraps one VpcSubnetBridgeProfile as a child policy resource and requires that the wrapped
 * profile be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcSubnetBridgeProfile, as Initialize-ChildVpcSubnetBridgeProfile builds it.</summary>
    public class ChildVpcSubnetBridgeProfile : ChildPolicyConfigResource
    {
        public VpcSubnetBridgeProfile VpcSubnetBridgeProfile { get; set; }

        /// <summary>
        /// Returns one result when the bridge profile is null and an empty list otherwise; nothing
        /// inside the profile is inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcSubnetBridgeProfile == null)
            {
                results.Add(new ValidationResult("Property 'VpcSubnetBridgeProfile' is required for ChildVpcSubnetBridgeProfile."));
            }
            return results;
        }
    }
}
