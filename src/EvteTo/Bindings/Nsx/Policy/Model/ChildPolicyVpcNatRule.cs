/*
 * Holds a PolicyVpcNatRule as a child config resource, with Validate checking that it is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyVpcNatRule, as Initialize-ChildPolicyVpcNatRule builds it.</summary>
    public class ChildPolicyVpcNatRule : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value fails validation.
        /// </summary>
        public PolicyVpcNatRule PolicyVpcNatRule { get; set; }

        /// <summary>
        /// Returns zero or one message, and the rule's own fields are not looked at.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyVpcNatRule == null)
            {
                results.Add(new ValidationResult("Property 'PolicyVpcNatRule' is required for ChildPolicyVpcNatRule."));
            }
            return results;
        }
    }
}
