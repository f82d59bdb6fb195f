/*
 * Has the same shape and checks as KeyValue: a string Value and a string Key, both required by
 * Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>KeyValuePair, as Initialize-KeyValuePair builds it.</summary>
    public class KeyValuePair
    {
        public string Value { get; set; }

        public string Key { get; set; }

        /// <summary>
        /// Reports a null Value, then a null Key. Because this type is non-generic, it does not
        /// clash with the generic KeyValuePair in System.Collections.Generic, which the file also
        /// imports.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for KeyValuePair."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for KeyValuePair."));
            }
            return results;
        }
    }
}
