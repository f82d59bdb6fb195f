/*
 * Holds a span path and an optional default flag. Validate requires only SpanPath.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SpanReference, as Initialize-SpanReference builds it.</summary>
    public class SpanReference
    {
        public bool? IsDefault { get; set; }

        public string SpanPath { get; set; }

        /// <summary>
        /// Only null SpanPath fails; an empty string passes, and IsDefault may be null, true or
        /// false.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SpanPath == null)
            {
                results.Add(new ValidationResult("Property 'SpanPath' is required for SpanReference."));
            }
            return results;
        }
    }
}
