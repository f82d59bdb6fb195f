/*
 * Holds memory and CPU threshold percentages for a firewall profile, alongside descriptive fields.
 * Validate overrides the base check and requires both percentages, adding a message for each that
 * is null. Values are not range-checked, so a percentage of 150 or -1 passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyFirewallCpuMemThresholdsProfile, as Initialize-PolicyFirewallCpuMemThresholdsProfile builds it.</summary>
    public class PolicyFirewallCpuMemThresholdsProfile : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Nullable long. Null fails Validate, and zero counts as a set value.
        /// </summary>
        public long? MemThresholdPercentage { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public long? CpuThresholdPercentage { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Memory is checked before CPU, so that is the order of the messages when both are
        /// missing.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (MemThresholdPercentage == null)
            {
                results.Add(new ValidationResult("Property 'MemThresholdPercentage' is required for PolicyFirewallCpuMemThresholdsProfile."));
            }
            if (CpuThresholdPercentage == null)
            {
                results.Add(new ValidationResult("Property 'CpuThresholdPercentage' is required for PolicyFirewallCpuMemThresholdsProfile."));
            }
            return results;
        }
    }
}
