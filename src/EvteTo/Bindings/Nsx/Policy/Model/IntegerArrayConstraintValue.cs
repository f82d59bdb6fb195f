/*
 * Extends ConstraintValue with a list of integers as the constraint's values.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IntegerArrayConstraintValue, as Initialize-IntegerArrayConstraintValue builds it.</summary>
    public class IntegerArrayConstraintValue : ConstraintValue
    {
        public List<int> Values { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Values must be non-null but may be empty, and ResourceType comes from the base type.
            // With Values set to an empty list and ResourceType missing, exactly one message
            // results.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Values == null)
            {
                results.Add(new ValidationResult("Property 'Values' is required for IntegerArrayConstraintValue."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IntegerArrayConstraintValue."));
            }
            return results;
        }
    }
}
