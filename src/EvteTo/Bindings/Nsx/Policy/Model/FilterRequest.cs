/*
 * Holds field names, a value and a nullable case-sensitivity flag for a filter; Validate requires
 * the field names and the value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FilterRequest, as Initialize-FilterRequest builds it.</summary>
    public class FilterRequest
    {
        public string FieldNames { get; set; }

        public string Value { get; set; }

        public bool? CaseSensitive { get; set; }

        /// <summary>
        /// With both FieldNames and Value null the list has two messages, FieldNames first;
        /// CaseSensitive is not checked, so null passes, and empty strings count as present.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FieldNames == null)
            {
                results.Add(new ValidationResult("Property 'FieldNames' is required for FilterRequest."));
            }
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for FilterRequest."));
            }
            return results;
        }
    }
}
