/*
 * Describes a custom attribute with the same key, datatype, value and sub-attribute members as
 * PolicyAttributes, plus the identity, tag, revision and self-link fields of a stored resource.
 * Validate reports each required member that is left unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyCustomAttributes, as Initialize-PolicyCustomAttributes builds it.</summary>
    public class PolicyCustomAttributes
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

        public string Description { get; set; }

        /// <summary>
        /// These nested enums are separate types from those on PolicyAttributes, so a value of one
        /// cannot be assigned to the other without a cast.
        /// </summary>
        public PolicyCustomAttributes.AttributeSourceEnum? AttributeSource { get; set; }

        public List<ContextProfileAttributesMetadata> Metadata { get; set; }

        public SelfResourceLink Self { get; set; }

        public PolicyCustomAttributes.DatatypeEnum? Datatype { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<PolicySubAttributes> SubAttributes { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public List<string> Value { get; set; }

        public string Id { get; set; }

        public PolicyCustomAttributes.KeyEnum? Key { get; set; }

        /// <summary>
        /// Checks Datatype, Value and Key in that order, which differs from the order
        /// PolicyAttributes uses. For example, with all three null it returns the Datatype message
        /// first, then Value, then Key. Empty lists pass, and nested items are not validated.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Datatype == null)
            {
                results.Add(new ValidationResult("Property 'Datatype' is required for PolicyCustomAttributes."));
            }
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for PolicyCustomAttributes."));
            }
            if (Key == null)
            {
                results.Add(new ValidationResult("Property 'Key' is required for PolicyCustomAttributes."));
            }
            return results;
        }
    }
}
