/*
 * A ConstraintExpression subtype that states an operator and a count for a target resource type,
 * and Validate requires Operator and Count but not TargetResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EntityInstanceCountConstraintExpression, as Initialize-EntityInstanceCountConstraintExpression builds it.</summary>
    public class EntityInstanceCountConstraintExpression : ConstraintExpression
    {
        public string TargetResourceType { get; set; }

        public string Operator { get; set; }

        /// <summary>
        /// ulong? so that a count of 0 is a set value, kept apart from null.
        /// </summary>
        public ulong? Count { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Operator is a free string that is checked only for null. With both properties unset
            // Validate gives two results, Operator first.
            if (Operator == null)
            {
                results.Add(new ValidationResult("Property 'Operator' is required for EntityInstanceCountConstraintExpression."));
            }
            if (Count == null)
            {
                results.Add(new ValidationResult("Property 'Count' is required for EntityInstanceCountConstraintExpression."));
            }
            return results;
        }
    }
}
