/*
 * Holds a fixed text message together with resource metadata, a self link, children and tags.
 * Validate requires only TextMessage.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticMimeContent, as Initialize-StaticMimeContent builds it.</summary>
    public class StaticMimeContent
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string TextMessage { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // All the metadata may be null, and only a null TextMessage adds a message. An empty
            // string counts as present. Validate is virtual, so a derived type may replace this
            // check.
            if (TextMessage == null)
            {
                results.Add(new ValidationResult("Property 'TextMessage' is required for StaticMimeContent."));
            }
            return results;
        }
    }
}
