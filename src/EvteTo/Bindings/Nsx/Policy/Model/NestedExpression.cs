/*
 * An Expression that contains a list of child Expression objects.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>NestedExpression, as Initialize-NestedExpression builds it.</summary>
    public class NestedExpression : Expression
    {
        public List<Expression> Expressions { get; set; }

        /// <summary>
        /// Requires Expressions to be non-null but does not validate the children. Errors in nested
        /// expressions need their own Validate calls.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Expressions == null)
            {
                results.Add(new ValidationResult("Property 'Expressions' is required for NestedExpression."));
            }
            return results;
        }
    }
}
