/*
 * Holds a label's Type, a list of Refs strings and descriptive fields. Validate overrides the base
 * check and requires only Type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyLabel, as Initialize-PolicyLabel builds it.</summary>
    public class PolicyLabel : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Optional. Validate accepts null or an empty list, and the strings themselves are not
        /// checked.
        /// </summary>
        public List<string> Refs { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string Type { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Yields one message when Type is null. Any non-null string passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for PolicyLabel."));
            }
            return results;
        }
    }
}
