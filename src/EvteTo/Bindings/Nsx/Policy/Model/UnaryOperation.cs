/*
 * Pairs a nullable Operator with a ResourceFieldPointer Operand and requires both to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UnaryOperation, as Initialize-UnaryOperation builds it.</summary>
    public class UnaryOperation
    {
        public enum OperatorEnum
        {
        }

        public UnaryOperation.OperatorEnum? Operator { get; set; }

        public ResourceFieldPointer Operand { get; set; }

        /// <summary>
        /// Messages come Operator first, then Operand; the Operand object's own fields are not
        /// validated here, so a non-null pointer with empty contents passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Operator == null)
            {
                results.Add(new ValidationResult("Property 'Operator' is required for UnaryOperation."));
            }
            if (Operand == null)
            {
                results.Add(new ValidationResult("Property 'Operand' is required for UnaryOperation."));
            }
            return results;
        }
    }
}
