/*
 * Models a conjunction as an Expression subtype whose only state is a nullable AND/OR choice;
 * Validate reports the choice when it is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConjunctionOperator, as Initialize-ConjunctionOperator builds it.</summary>
    public class ConjunctionOperator : Expression
    {
        public enum ConjunctionOperatorEnum
        {
            AND,
            OR
        }

        /// <summary>
        /// Nullable so Validate can tell an omitted value from AND, which is the enum's default
        /// value; null means unset.
        /// </summary>
        public ConjunctionOperator.ConjunctionOperatorEnum? _ConjunctionOperator { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The base Validate is not called, so only this check runs; the message names the
            // property without its leading underscore.
            if (_ConjunctionOperator == null)
            {
                results.Add(new ValidationResult("Property 'ConjunctionOperator' is required for ConjunctionOperator."));
            }
            return results;
        }
    }
}
