/*
 * A string key and value pair whose Validate reports each missing half separately.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>KeyValue, as Initialize-KeyValue builds it.</summary>
    public class KeyValue
    {
        public string Value { get; set; }

        public string Key { get; set; }

        /// <summary>
        /// Value is checked before Key, so when both are null the Value message comes first. Empty
        /// strings are not flagged.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for KeyValue."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for KeyValue."));
            }
            return results;
        }
    }
}
