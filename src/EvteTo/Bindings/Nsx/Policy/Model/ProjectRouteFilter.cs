/*
 * Defines a route filter that links a list of projects to a list of prefix list matches. Both
 * lists are required, and Validate checks them separately so that one call reports each missing
 * list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ProjectRouteFilter, as Initialize-ProjectRouteFilter builds it.</summary>
    public class ProjectRouteFilter : Resource
    {
        public string Description { get; set; }

        public List<string> ProjectsList { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public List<string> MatchPrefixList { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Empty lists pass, and with both lists null the result holds two messages,
            // ProjectsList's first. The strings in either list are not resolved.
            if (ProjectsList == null)
            {
                results.Add(new ValidationResult("Property 'ProjectsList' is required for ProjectRouteFilter."));
            }
            if (MatchPrefixList == null)
            {
                results.Add(new ValidationResult("Property 'MatchPrefixList' is required for ProjectRouteFilter."));
            }
            return results;
        }
    }
}
