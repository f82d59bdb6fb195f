/*
 * Describes one attribute entry with a key, a datatype, values and optional nested sub-attributes
 * and metadata. Validate reports which of its three required members are unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyAttributes, as Initialize-PolicyAttributes builds it.</summary>
    public class PolicyAttributes
    {
        public enum AttributeSourceEnum
        {
        }

        public enum DatatypeEnum
        {
        }

        public enum KeyEnum
        {
        }

        public List<PolicySubAttributes> SubAttributes { get; set; }

        public string Description { get; set; }

        public PolicyAttributes.AttributeSourceEnum? AttributeSource { get; set; }

        public List<ContextProfileAttributesMetadata> Metadata { get; set; }

        public List<string> Value { get; set; }

        public bool? CustomUrlPartialMatch { get; set; }

        public bool? IsALGType { get; set; }

        /// <summary>
        /// Key and Datatype are nullable so that an unset value stays null, which is what Validate
        /// looks for; any non-null value passes.
        /// </summary>
        public PolicyAttributes.KeyEnum? Key { get; set; }

        public PolicyAttributes.DatatypeEnum? Datatype { get; set; }

        /// <summary>
        /// Checks Value, Key and Datatype in that order and collects a message for each one that is
        /// null. An empty Value list passes, and SubAttributes and Metadata are not inspected, so
        /// their items are never validated here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for PolicyAttributes."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for PolicyAttributes."));
            }
            if (Datatype == null)
            {
                results.Add(new ValidationResult("Property 'Datatype' is required for PolicyAttributes."));
            }
            return results;
        }
    }
}
