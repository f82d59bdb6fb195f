/*
 * Rule action that assigns a value to a named variable; Type, VariableValue and VariableName are
 * all required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBVariableAssignmentAction, as Initialize-LBVariableAssignmentAction builds it.</summary>
    public class LBVariableAssignmentAction : LBRuleAction
    {
        public string VariableValue { get; set; }

        public string VariableName { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Messages follow the check order, so an instance with all three fields null returns
            // three entries: Type, then VariableValue, then VariableName. The base Validate is not
            // called.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBVariableAssignmentAction."));
            }
            // An empty value string passes, since only null is flagged.
            if (VariableValue == null)
            {
                results.Add(new ValidationResult("Property 'VariableValue' is required for LBVariableAssignmentAction."));
            }
            if (VariableName == null)
            {
                results.Add(new ValidationResult("Property 'VariableName' is required for LBVariableAssignmentAction."));
            }
            return results;
        }
    }
}
