/*
 * Ties a value constraint to an operator and a right-hand value, given either as a string list or
 * as a typed ConstraintValue, and requires the operator and the value constraint.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConditionalValueConstraintExpression, as Initialize-ConditionalValueConstraintExpression builds it.</summary>
    public class ConditionalValueConstraintExpression : ConstraintExpression
    {
        public enum OperatorEnum
        {
        }

        public ConditionalValueConstraintExpression.OperatorEnum? Operator { get; set; }

        /// <summary>
        /// RhsValueWithType and RhsValue are both optional, so Validate accepts either, both or
        /// neither.
        /// </summary>
        public ConstraintValue RhsValueWithType { get; set; }

        public ValueConstraintExpression ValueConstraint { get; set; }

        public List<string> RhsValue { get; set; }

        /// <summary>
        /// Reports Operator, then ValueConstraint, when either is null; the nested ValueConstraint
        /// and RhsValueWithType are not validated in turn.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Operator == null)
            {
                results.Add(new ValidationResult("Property 'Operator' is required for ConditionalValueConstraintExpression."));
            }
            if (ValueConstraint == null)
            {
                results.Add(new ValidationResult("Property 'ValueConstraint' is required for ConditionalValueConstraintExpression."));
            }
            return results;
        }
    }
}
