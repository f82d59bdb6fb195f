/*
 * Rule action with no fields of its own; it requires only the Type it inherits from LBRuleAction.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBConnectionDropAction, as Initialize-LBConnectionDropAction builds it.</summary>
    public class LBConnectionDropAction : LBRuleAction
    {
        /// <summary>
        /// Overrides without calling base.Validate, giving one result when Type is null and none
        /// otherwise.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBConnectionDropAction."));
            }
            return results;
        }
    }
}
