/*
 * Wraps one TransitGatewayNatRule as a child policy configuration resource, with Validate
 * reporting whether the rule has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTransitGatewayNatRule, as Initialize-ChildTransitGatewayNatRule builds it.</summary>
    public class ChildTransitGatewayNatRule : ChildPolicyConfigResource
    {
        public TransitGatewayNatRule TransitGatewayNatRule { get; set; }

        /// <summary>
        /// Returns one required-property result for a null TransitGatewayNatRule and an empty list
        /// otherwise. A fresh list is built per call, and the rule's own fields go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (TransitGatewayNatRule == null)
            {
                results.Add(new ValidationResult("Property 'TransitGatewayNatRule' is required for ChildTransitGatewayNatRule."));
            }
            return results;
        }
    }
}
