/*
 * Extends Resource with a plugin profile whose Config is a plain string alongside plugin path,
 * enabled flag and target group. Its Validate override collects one result per missing required
 * value and does not call the base Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaSystemPluginProfile, as Initialize-ShaSystemPluginProfile builds it.</summary>
    public class ShaSystemPluginProfile : Resource
    {
        public string Description { get; set; }

        public string Config { get; set; }

        public string AppliedToGroupPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string PluginPath { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public bool? AppliedToUa { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Checks run in order Config, PluginPath, Enabled. For example, all three null yields
        /// three results in that order. An empty Config string passes, since only null is tested,
        /// and Enabled false is accepted.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Config == null)
            {
                results.Add(new ValidationResult("Property 'Config' is required for ShaSystemPluginProfile."));
            }
            if (PluginPath == null)
            {
                results.Add(new ValidationResult("Property 'PluginPath' is required for ShaSystemPluginProfile."));
            }
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for ShaSystemPluginProfile."));
            }
            return results;
        }
    }
}
