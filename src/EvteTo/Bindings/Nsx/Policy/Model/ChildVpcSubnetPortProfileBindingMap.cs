/*
 * Wraps one VpcSubnetPortProfileBindingMap as a child policy resource and requires that the
 * wrapped binding map be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcSubnetPortProfileBindingMap, as Initialize-ChildVpcSubnetPortProfileBindingMap builds it.</summary>
    public class ChildVpcSubnetPortProfileBindingMap : ChildPolicyConfigResource
    {
        public VpcSubnetPortProfileBindingMap VpcSubnetPortProfileBindingMap { get; set; }

        /// <summary>
        /// Reports at most one result, for a null binding map; a present map is accepted without
        /// its contents being validated.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcSubnetPortProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'VpcSubnetPortProfileBindingMap' is required for ChildVpcSubnetPortProfileBindingMap."));
            }
            return results;
        }
    }
}
