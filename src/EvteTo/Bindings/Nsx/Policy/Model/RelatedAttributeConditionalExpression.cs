/*
 * Forms an Expression subtype that links a related attribute to a conditional value constraint and
 * requires both parts.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RelatedAttributeConditionalExpression, as Initialize-RelatedAttributeConditionalExpression builds it.</summary>
    public class RelatedAttributeConditionalExpression : Expression
    {
        public ConditionalValueConstraintExpression Condition { get; set; }

        public RelatedAttribute RelatedAttribute { get; set; }

        /// <summary>
        /// Condition is tested before RelatedAttribute, so with both null the first result names
        /// Condition. Neither nested object's Validate is called, and base.Validate is not
        /// consulted.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Condition == null)
            {
                results.Add(new ValidationResult("Property 'Condition' is required for RelatedAttributeConditionalExpression."));
            }
            if (RelatedAttribute == null)
            {
                results.Add(new ValidationResult("Property 'RelatedAttribute' is required for RelatedAttributeConditionalExpression."));
            }
            return results;
        }
    }
}
