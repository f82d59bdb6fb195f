/*
 * Extends ConstraintExpression with an operator and a list of checks, both of which Validate
 * requires to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FieldSanityConstraintExpression, as Initialize-FieldSanityConstraintExpression builds it.</summary>
    public class FieldSanityConstraintExpression : ConstraintExpression
    {
        public enum ChecksEnum
        {
        }

        /// <summary>
        /// LIST is the only operator value named here; Validate tests Operator only for null, not
        /// for which value it holds.
        /// </summary>
        public enum OperatorEnum
        {
            LIST
        }

        public FieldSanityConstraintExpression.OperatorEnum? Operator { get; set; }

        /// <summary>
        /// Each entry is a ChecksEnum value; an empty list passes Validate because only null is
        /// rejected.
        /// </summary>
        public List<FieldSanityConstraintExpression.ChecksEnum> Checks { get; set; }

        /// <summary>
        /// Builds its own list without calling base.Validate, so checks defined on
        /// ConstraintExpression do not run; Operator is reported before Checks, giving two messages
        /// when both are null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Operator == null)
            {
                results.Add(new ValidationResult("Property 'Operator' is required for FieldSanityConstraintExpression."));
            }
            if (Checks == null)
            {
                results.Add(new ValidationResult("Property 'Checks' is required for FieldSanityConstraintExpression."));
            }
            return results;
        }
    }
}
