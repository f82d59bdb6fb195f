/*
 * Wraps one VpcSubnetPort as a child policy resource and requires that the wrapped port be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcSubnetPort, as Initialize-ChildVpcSubnetPort builds it.</summary>
    public class ChildVpcSubnetPort : ChildPolicyConfigResource
    {
        public VpcSubnetPort VpcSubnetPort { get; set; }

        /// <summary>
        /// Only null is reported, so a port object with unset fields still passes here with an
        /// empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcSubnetPort == null)
            {
                results.Add(new ValidationResult("Property 'VpcSubnetPort' is required for ChildVpcSubnetPort."));
            }
            return results;
        }
    }
}
