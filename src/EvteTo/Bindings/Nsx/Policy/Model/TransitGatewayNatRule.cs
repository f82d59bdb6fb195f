/*
 * Extends PolicyVpcNatRule with a Scope list and replaces the inherited validation with a single
 * null check on the inherited Action property.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransitGatewayNatRule, as Initialize-TransitGatewayNatRule builds it.</summary>
    public class TransitGatewayNatRule : PolicyVpcNatRule
    {
        public List<string> Scope { get; set; }

        /// <summary>
        /// base.Validate is not called, so the result holds at most one message; Scope is not
        /// checked and may be null or empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for TransitGatewayNatRule."));
            }
            return results;
        }
    }
}
