/*
 * Describes a key-value attribute with a display name, a type selector and a read-only flag; only
 * the key is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Attribute, as Initialize-Attribute builds it.</summary>
    public class Attribute
    {
        public enum AttributeTypeEnum
        {
        }

        public bool? ReadOnly { get; set; }

        public Attribute.AttributeTypeEnum? AttributeType { get; set; }

        public string Value { get; set; }

        public string DisplayName { get; set; }

        public string Key { get; set; }

        /// <summary>
        /// Adds a message when Key is null. A null Value, an empty Key or an unset AttributeType
        /// all pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for Attribute."));
            }
            return results;
        }
    }
}
