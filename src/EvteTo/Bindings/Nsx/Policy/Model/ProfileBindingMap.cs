/*
 * Binds an entity to a profile through ProfilePath, with the common display, tag, revision and
 * child fields. ProfilePath is the only required field.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ProfileBindingMap, as Initialize-ProfileBindingMap builds it.</summary>
    public class ProfileBindingMap
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public string ProfilePath { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails. The path is not resolved, so an empty or unknown path still yields
            // an empty result list.
            if (ProfilePath == null)
            {
                results.Add(new ValidationResult("Property 'ProfilePath' is required for ProfileBindingMap."));
            }
            return results;
        }
    }
}
