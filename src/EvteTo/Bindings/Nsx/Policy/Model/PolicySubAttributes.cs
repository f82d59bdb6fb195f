/*
 * Holds one keyed sub-attribute: a key and a data type chosen from nested enums, and a list of
 * string values. Validate requires all three.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicySubAttributes, as Initialize-PolicySubAttributes builds it.</summary>
    public class PolicySubAttributes
    {
        public enum DatatypeEnum
        {
        }

        public enum KeyEnum
        {
        }

        public List<string> Value { get; set; }

        public PolicySubAttributes.KeyEnum? Key { get; set; }

        public PolicySubAttributes.DatatypeEnum? Datatype { get; set; }

        /// <summary>
        /// Each null property adds its own message, in the order Value, Key, Datatype, so an
        /// instance with all three unset yields three results. An empty Value list counts as set,
        /// so a key with no values passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for PolicySubAttributes."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for PolicySubAttributes."));
            }
            if (Datatype == null)
            {
                results.Add(new ValidationResult("Property 'Datatype' is required for PolicySubAttributes."));
            }
            return results;
        }
    }
}
