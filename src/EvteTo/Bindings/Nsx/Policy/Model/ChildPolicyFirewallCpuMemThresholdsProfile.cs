/*
 * Wraps a PolicyFirewallCpuMemThresholdsProfile as a child config resource whose validation
 * reports only a missing wrapped profile.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyFirewallCpuMemThresholdsProfile, as Initialize-ChildPolicyFirewallCpuMemThresholdsProfile builds it.</summary>
    public class ChildPolicyFirewallCpuMemThresholdsProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Holds the profile object itself, not the CPUMem binding map that the neighbouring
        /// wrapper carries, and it is required.
        /// </summary>
        public PolicyFirewallCpuMemThresholdsProfile PolicyFirewallCpuMemThresholdsProfile { get; set; }

        /// <summary>
        /// Returns an empty list when the profile is set, or else one error naming it.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyFirewallCpuMemThresholdsProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyFirewallCpuMemThresholdsProfile' is required for ChildPolicyFirewallCpuMemThresholdsProfile."));
            }
            return results;
        }
    }
}
