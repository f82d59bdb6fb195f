/*
 * Wraps a single PolicyNatRule as a child config resource whose Validate checks only for its
 * presence.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyNatRule, as Initialize-ChildPolicyNatRule builds it.</summary>
    public class ChildPolicyNatRule : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null rule gives one error.
        /// </summary>
        public PolicyNatRule PolicyNatRule { get; set; }

        /// <summary>
        /// A set rule passes with an empty list, whatever its fields hold.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyNatRule == null)
            {
                results.Add(new ValidationResult("Property 'PolicyNatRule' is required for ChildPolicyNatRule."));
            }
            return results;
        }
    }
}
