/*
 * Describes a rule action that selects a pool by PoolId, and validates that both Type and PoolId
 * are present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSelectPoolAction, as Initialize-LBSelectPoolAction builds it.</summary>
    public class LBSelectPoolAction : LBRuleAction
    {
        public string PoolId { get; set; }

        /// <summary>
        /// PoolId is only tested for null, so an empty string or an id that matches no pool still
        /// passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBSelectPoolAction."));
            }
            if (PoolId == null)
            {
                results.Add(new ValidationResult("Property 'PoolId' is required for LBSelectPoolAction."));
            }
            return results;
        }
    }
}
