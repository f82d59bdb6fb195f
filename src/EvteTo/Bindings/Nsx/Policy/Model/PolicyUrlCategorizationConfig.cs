/*
 * Describes URL categorization settings as nullable properties. It does not derive from Resource,
 * so Validate is declared virtual here and subclasses can replace it. It reports a single failure
 * when Enabled is unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyUrlCategorizationConfig, as Initialize-PolicyUrlCategorizationConfig builds it.</summary>
    public class PolicyUrlCategorizationConfig
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public List<string> ContextProfiles { get; set; }

        public int? UpdateFrequency { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Enabled is a nullable bool, so false counts as set and passes, and only null fails.
            // UpdateFrequency and ContextProfiles are not checked.
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for PolicyUrlCategorizationConfig."));
            }
            return results;
        }
    }
}
