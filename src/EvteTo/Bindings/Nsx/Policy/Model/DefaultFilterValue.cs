/*
 * Binds a filter Alias to a Value; Validate requires both strings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DefaultFilterValue, as Initialize-DefaultFilterValue builds it.</summary>
    public class DefaultFilterValue
    {
        public string Alias { get; set; }

        public string Value { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Each missing property adds its own result, Alias before Value, so neither set gives
            // two results; empty strings pass because only null is tested.
            if (Alias == null)
            {
                results.Add(new ValidationResult("Property 'Alias' is required for DefaultFilterValue."));
            }
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for DefaultFilterValue."));
            }
            return results;
        }
    }
}
