/*
 * Wraps one VpcSubnet as a child policy resource and requires that the wrapped subnet be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcSubnet, as Initialize-ChildVpcSubnet builds it.</summary>
    public class ChildVpcSubnet : ChildPolicyConfigResource
    {
        public VpcSubnet VpcSubnet { get; set; }

        /// <summary>
        /// A null subnet adds one result, and a present subnet passes without its own Validate
        /// being called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcSubnet == null)
            {
                results.Add(new ValidationResult("Property 'VpcSubnet' is required for ChildVpcSubnet."));
            }
            return results;
        }
    }
}
