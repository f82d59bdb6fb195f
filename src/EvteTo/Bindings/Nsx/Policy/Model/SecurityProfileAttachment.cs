using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SecurityProfileAttachment, as Initialize-SecurityProfileAttachment builds it.</summary>
    public class SecurityProfileAttachment : Resource
    {
        public string Description { get; set; }

        public string SecurityProfile { get; set; }

        public string DisplayName { get; set; }

        public string AttachedTo { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// The two checks run independently. With both values missing, the list holds two messages
        /// with SecurityProfile's first; with one missing it holds one. An empty string counts as
        /// present.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SecurityProfile == null)
            {
                results.Add(new ValidationResult("Property 'SecurityProfile' is required for SecurityProfileAttachment."));
            }
            if (AttachedTo == null)
            {
                results.Add(new ValidationResult("Property 'AttachedTo' is required for SecurityProfileAttachment."));
            }
            return results;
        }
    }
}
