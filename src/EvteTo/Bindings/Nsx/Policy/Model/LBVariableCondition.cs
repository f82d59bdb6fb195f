/*
 * Rule condition that compares a named variable against a value, with a match type and a
 * case-sensitivity flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBVariableCondition, as Initialize-LBVariableCondition builds it.</summary>
    public class LBVariableCondition : LBRuleCondition
    {
        public enum MatchTypeEnum
        {
        }

        public LBVariableCondition.MatchTypeEnum? MatchType { get; set; }

        public string VariableValue { get; set; }

        public string VariableName { get; set; }

        /// <summary>
        /// Nullable, so an unset flag stays null rather than false.
        /// </summary>
        public bool? CaseSensitive { get; set; }

        /// <summary>
        /// Requires Type, VariableValue and VariableName, leaving MatchType and CaseSensitive
        /// optional. For example, with only VariableName set, the result holds two messages: Type,
        /// then VariableValue.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBVariableCondition."));
            }
            // Only null is flagged; empty text passes.
            if (VariableValue == null)
            {
                results.Add(new ValidationResult("Property 'VariableValue' is required for LBVariableCondition."));
            }
            if (VariableName == null)
            {
                results.Add(new ValidationResult("Property 'VariableName' is required for LBVariableCondition."));
            }
            return results;
        }
    }
}
