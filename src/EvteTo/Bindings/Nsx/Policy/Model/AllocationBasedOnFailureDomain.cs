/*
 * Extends AllocationRuleAction with a nullable Enabled flag. Validate requires only the inherited
 * ActionType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AllocationBasedOnFailureDomain, as Initialize-AllocationBasedOnFailureDomain builds it.</summary>
    public class AllocationBasedOnFailureDomain : AllocationRuleAction
    {
        /// <summary>
        /// An unset Enabled stays null and is not validated.
        /// </summary>
        public bool? Enabled { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // ActionType is declared in AllocationRuleAction. base.Validate is not called, so this
            // null check is the only source of results.
            if (ActionType == null)
            {
                results.Add(new ValidationResult("Property 'ActionType' is required for AllocationBasedOnFailureDomain."));
            }
            return results;
        }
    }
}
