/*
 * Holds an allocation rule whose only member is its action, and reports when that action is
 * missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AllocationRule, as Initialize-AllocationRule builds it.</summary>
    public class AllocationRule
    {
        public AllocationRuleAction Action { get; set; }

        /// <summary>
        /// Returns a new list on each call. It holds one message when Action is null and is empty
        /// otherwise; the action's own Validate is not called from here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for AllocationRule."));
            }
            return results;
        }
    }
}
