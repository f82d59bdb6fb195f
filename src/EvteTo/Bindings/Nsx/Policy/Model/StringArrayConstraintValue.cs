/*
 * Holds a constraint value made up of strings. When they are null, Validate reports Values first,
 * then the inherited ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StringArrayConstraintValue, as Initialize-StringArrayConstraintValue builds it.</summary>
    public class StringArrayConstraintValue : ConstraintValue
    {
        public List<string> Values { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty Values list passes, and its strings are not checked.
            if (Values == null)
            {
                results.Add(new ValidationResult("Property 'Values' is required for StringArrayConstraintValue."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for StringArrayConstraintValue."));
            }
            return results;
        }
    }
}
