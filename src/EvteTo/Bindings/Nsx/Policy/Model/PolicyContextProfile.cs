/*
 * Describes a context profile whose core content is a list of PolicyAttributes, alongside the
 * common identity, tag and revision fields. Validate requires only that list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyContextProfile, as Initialize-PolicyContextProfile builds it.</summary>
    public class PolicyContextProfile
    {
        public string Description { get; set; }

        /// <summary>
        /// Each item has its own Validate, which this class does not call. Item-level problems,
        /// such as a null Key, surface only if the caller validates the items.
        /// </summary>
        public List<PolicyAttributes> Attributes { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Adds one message when Attributes is null; an empty list passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Attributes == null)
            {
                results.Add(new ValidationResult("Property 'Attributes' is required for PolicyContextProfile."));
            }
            return results;
        }
    }
}
