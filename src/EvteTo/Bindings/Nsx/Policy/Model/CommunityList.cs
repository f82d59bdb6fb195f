/*
 * Holds a named list of community strings as a Resource subtype and requires the list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CommunityList, as Initialize-CommunityList builds it.</summary>
    public class CommunityList : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Only null is rejected; an empty list passes, and the strings are not parsed.
        /// </summary>
        public List<string> Communities { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns at most one result, so identity fields such as Id or DisplayName never cause a
        /// failure here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Communities == null)
            {
                results.Add(new ValidationResult("Property 'Communities' is required for CommunityList."));
            }
            return results;
        }
    }
}
