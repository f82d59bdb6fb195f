/*
 * Holds a monitor profile's descriptive fields, tags, child resources, sub-monitor settings and
 * target group paths, and checks its own shape in Validate. The only rule enforced is that Configs
 * is present. Nested objects and list elements are not walked or validated here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaMonitorProfile, as Initialize-ShaMonitorProfile builds it.</summary>
    public class ShaMonitorProfile
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public List<ShaSubMonitorConfig> SubMonitorConfigs { get; set; }

        public int? Revision { get; set; }

        public bool? AppliedToUa { get; set; }

        public ShaMonitorConfig Configs { get; set; }

        public string Id { get; set; }

        public List<string> AppliedToGroupPaths { get; set; }

        /// <summary>
        /// Only a null Configs fails. For example, Configs set with every other property null gives
        /// an empty list. An empty SubMonitorConfigs or AppliedToGroupPaths list also passes,
        /// because only nullness of Configs is tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Configs == null)
            {
                results.Add(new ValidationResult("Property 'Configs' is required for ShaMonitorProfile."));
            }
            return results;
        }
    }
}
