/*
 * Holds a list of member strings with the common resource fields, and Validate requires that list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyExcludeList, as Initialize-PolicyExcludeList builds it.</summary>
    public class PolicyExcludeList
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Members are plain strings. Nothing here checks their form or removes duplicates, so
        /// repeated entries are kept as given.
        /// </summary>
        public List<string> Members { get; set; }

        /// <summary>
        /// Adds one message when Members is null. An empty list passes, so an exclude list with no
        /// members is valid.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Members == null)
            {
                results.Add(new ValidationResult("Property 'Members' is required for PolicyExcludeList."));
            }
            return results;
        }
    }
}
