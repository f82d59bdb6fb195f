/*
 * Holds one string Key and one string Value, with no length limit checked, and requires both to be
 * non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UnboundedKeyValuePair, as Initialize-UnboundedKeyValuePair builds it.</summary>
    public class UnboundedKeyValuePair
    {
        public string Value { get; set; }

        public string Key { get; set; }

        /// <summary>
        /// Value is tested before Key, so an empty pair yields the Value message first; empty
        /// strings pass because only null is tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for UnboundedKeyValuePair."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for UnboundedKeyValuePair."));
            }
            return results;
        }
    }
}
