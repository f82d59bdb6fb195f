/*
 * Models a value constraint with an operator and its values. Its Validate override requires only
 * Operator.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ValueConstraintExpression, as Initialize-ValueConstraintExpression builds it.</summary>
    public class ValueConstraintExpression : ConstraintExpression
    {
        public enum OperatorEnum
        {
            EQUALS,
            NotEquals
        }

        public ValueConstraintExpression.OperatorEnum? Operator { get; set; }

        /// <summary>
        /// Values and ValuesWithType are both optional here, and Validate checks neither.
        /// </summary>
        public List<string> Values { get; set; }

        public ConstraintValue ValuesWithType { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null means no operator was set. Either declared member, EQUALS or NotEquals, passes.
            if (Operator == null)
            {
                results.Add(new ValidationResult("Property 'Operator' is required for ValueConstraintExpression."));
            }
            return results;
        }
    }
}
