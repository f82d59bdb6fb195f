/*
 * Links a tier-0 deployment to an enforcement point path, with the common resource fields;
 * EnforcementPoint is the only required property.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0DeploymentMap, as Initialize-Tier0DeploymentMap builds it.</summary>
    public class Tier0DeploymentMap
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string EnforcementPoint { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns a single message when EnforcementPoint is null and an empty list otherwise; an
        /// empty string counts as set. Tier1DeploymentMap makes the same check.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EnforcementPoint == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPoint' is required for Tier0DeploymentMap."));
            }
            return results;
        }
    }
}
