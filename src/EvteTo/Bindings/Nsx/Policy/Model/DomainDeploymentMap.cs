/*
 * Maps a domain to an enforcement point by path, alongside the common descriptive fields. Validate
 * gives one result when EnforcementPointPath is null and checks nothing else.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DomainDeploymentMap, as Initialize-DomainDeploymentMap builds it.</summary>
    public class DomainDeploymentMap
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string EnforcementPointPath { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails. The text is not parsed or resolved here, so an empty string passes.
            if (EnforcementPointPath == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPointPath' is required for DomainDeploymentMap."));
            }
            return results;
        }
    }
}
