/*
 * Holds a share definition: an optional sharing strategy, descriptive fields, tags, child
 * resources and the list of targets it is shared with. Validate requires only SharedWith.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Share, as Initialize-Share builds it.</summary>
    public class Share
    {
        public enum SharingStrategyEnum
        {
        }

        /// <summary>
        /// Nullable, so null means no strategy was given; Validate does not check it.
        /// </summary>
        public Share.SharingStrategyEnum? SharingStrategy { get; set; }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public List<string> SharedWith { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Only a null SharedWith fails. An empty list passes, and the list's strings are not
        /// inspected for blanks or duplicates.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SharedWith == null)
            {
                results.Add(new ValidationResult("Property 'SharedWith' is required for Share."));
            }
            return results;
        }
    }
}
