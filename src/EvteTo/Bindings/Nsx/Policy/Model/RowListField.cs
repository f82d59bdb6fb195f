/*
 * Pairs a path with an optional alias, and Validate requires the path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RowListField, as Initialize-RowListField builds it.</summary>
    public class RowListField
    {
        public string Path { get; set; }

        public string Alias { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Path fails; Alias is not checked, so an instance with just Path set
            // yields an empty list.
            if (Path == null)
            {
                results.Add(new ValidationResult("Property 'Path' is required for RowListField."));
            }
            return results;
        }
    }
}
