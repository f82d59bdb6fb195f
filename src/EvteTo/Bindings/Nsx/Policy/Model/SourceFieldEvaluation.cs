/*
 * Extends Evaluation with an operator, a list of expected values and a field pointer. Its Validate
 * override requires these three plus the inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SourceFieldEvaluation, as Initialize-SourceFieldEvaluation builds it.</summary>
    public class SourceFieldEvaluation : Evaluation
    {
        public enum OperatorEnum
        {
        }

        /// <summary>
        /// Nullable; null means no operator was chosen and fails validation.
        /// </summary>
        public SourceFieldEvaluation.OperatorEnum? Operator { get; set; }

        public List<string> Expected { get; set; }

        public string FieldPointer { get; set; }

        /// <summary>
        /// Checks run in order Operator, Expected, FieldPointer, ResourceType, one result each. For
        /// example, Operator and ResourceType null gives two results. An empty Expected list
        /// passes, and the base Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Operator == null)
            {
                results.Add(new ValidationResult("Property 'Operator' is required for SourceFieldEvaluation."));
            }
            if (Expected == null)
            {
                results.Add(new ValidationResult("Property 'Expected' is required for SourceFieldEvaluation."));
            }
            if (FieldPointer == null)
            {
                results.Add(new ValidationResult("Property 'FieldPointer' is required for SourceFieldEvaluation."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for SourceFieldEvaluation."));
            }
            return results;
        }
    }
}
