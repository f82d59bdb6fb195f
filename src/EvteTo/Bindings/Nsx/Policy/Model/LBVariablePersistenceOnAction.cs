/*
 * Rule action that turns on persistence from a named variable, with a persistence profile path and
 * a hash flag.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBVariablePersistenceOnAction, as Initialize-LBVariablePersistenceOnAction builds it.</summary>
    public class LBVariablePersistenceOnAction : LBRuleAction
    {
        public string PersistenceProfilePath { get; set; }

        public string VariableName { get; set; }

        /// <summary>
        /// Nullable, so an unset flag stays null.
        /// </summary>
        public bool? VariableHashEnabled { get; set; }

        /// <summary>
        /// Requires only Type and VariableName; PersistenceProfilePath and VariableHashEnabled may
        /// be null. With both required fields null, the Type message comes first.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for LBVariablePersistenceOnAction."));
            }
            if (VariableName == null)
            {
                results.Add(new ValidationResult("Property 'VariableName' is required for LBVariablePersistenceOnAction."));
            }
            return results;
        }
    }
}
