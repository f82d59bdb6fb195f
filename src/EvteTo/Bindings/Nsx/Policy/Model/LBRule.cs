/*
 * Describes one load-balancer rule: a list of conditions to match, a list of actions to run, a
 * match strategy and a phase. Validate requires only Actions, and it does not validate the items
 * in either list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBRule, as Initialize-LBRule builds it.</summary>
    public class LBRule
    {
        public enum MatchStrategyEnum
        {
        }

        public enum PhaseEnum
        {
        }

        public LBRule.PhaseEnum? Phase { get; set; }

        public List<LBRuleAction> Actions { get; set; }

        public List<LBRuleCondition> MatchConditions { get; set; }

        public string DisplayName { get; set; }

        public LBRule.MatchStrategyEnum? MatchStrategy { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null list fails, but an empty list passes, so a rule with zero actions is
            // accepted.
            if (Actions == null)
            {
                results.Add(new ValidationResult("Property 'Actions' is required for LBRule."));
            }
            return results;
        }
    }
}
