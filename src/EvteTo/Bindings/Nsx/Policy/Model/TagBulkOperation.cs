/*
 * Carries the same ApplyTo and RemoveFrom lists and resource fields as TagAttachment, plus a
 * single Tag property that Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TagBulkOperation, as Initialize-TagBulkOperation builds it.</summary>
    public class TagBulkOperation
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ResourceInfo> ApplyTo { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ResourceInfo> RemoveFrom { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Separate from the Tags list: this single Tag is the only field Validate checks.
        /// </summary>
        public Tag Tag { get; set; }

        /// <summary>
        /// Returns one message when Tag is null. A Tag whose Scope and value are both null still
        /// passes, since Tag.Validate is not called here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tag == null)
            {
                results.Add(new ValidationResult("Property 'Tag' is required for TagBulkOperation."));
            }
            return results;
        }
    }
}
