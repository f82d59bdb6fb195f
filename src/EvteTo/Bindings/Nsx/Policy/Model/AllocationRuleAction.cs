/*
 * Carries the action type of an allocation rule as a nullable enum and reports when it has not
 * been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AllocationRuleAction, as Initialize-AllocationRuleAction builds it.</summary>
    public class AllocationRuleAction
    {
        public enum ActionTypeEnum
        {
            AllocationBasedOnFailureDomain
        }

        /// <summary>
        /// Nullable so that an unset value can be told apart from the only member. Without the ?, a
        /// fresh object would read as AllocationBasedOnFailureDomain and would never fail
        /// validation.
        /// </summary>
        public AllocationRuleAction.ActionTypeEnum? ActionType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ActionType == null)
            {
                results.Add(new ValidationResult("Property 'ActionType' is required for AllocationRuleAction."));
            }
            return results;
        }
    }
}
