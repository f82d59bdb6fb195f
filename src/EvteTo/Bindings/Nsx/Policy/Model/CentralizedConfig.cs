/*
 * Describes centralized services by an HA mode and a list of edge cluster paths, with the shared
 * naming, tag, child and revision fields. Validate requires HaMode and then EdgeClusterPaths,
 * returning up to two messages in that order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>CentralizedConfig, as Initialize-CentralizedConfig builds it.</summary>
    public class CentralizedConfig
    {
        public enum HaModeEnum
        {
        }

        public string Description { get; set; }

        public CentralizedConfig.HaModeEnum? HaMode { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public List<string> EdgeClusterPaths { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // HaMode is a nullable enum, so any assigned value, including a number cast to the
            // enum type, satisfies this check; only null fails.
            if (HaMode == null)
            {
                results.Add(new ValidationResult("Property 'HaMode' is required for CentralizedConfig."));
            }
            // An empty EdgeClusterPaths list passes.
            if (EdgeClusterPaths == null)
            {
                results.Add(new ValidationResult("Property 'EdgeClusterPaths' is required for CentralizedConfig."));
            }
            return results;
        }
    }
}
