/*
 * Carries one PolicyFirewallCPUMemThresholdsProfileBindingMap inside a child config resource, and
 * its Validate override checks just that the carried object is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyFirewallCPUMemThresholdsProfileBindingMap, as Initialize-ChildPolicyFirewallCPUMemThresholdsProfileBindingMap builds it.</summary>
    public class ChildPolicyFirewallCPUMemThresholdsProfileBindingMap : ChildPolicyConfigResource
    {
        /// <summary>
        /// Must be set; when it is null, Validate adds the single required-property message.
        /// </summary>
        public PolicyFirewallCPUMemThresholdsProfileBindingMap PolicyFirewallCPUMemThresholdsProfileBindingMap { get; set; }

        /// <summary>
        /// Nested fields are not examined here, so the result has zero or one entry.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyFirewallCPUMemThresholdsProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'PolicyFirewallCPUMemThresholdsProfileBindingMap' is required for ChildPolicyFirewallCPUMemThresholdsProfileBindingMap."));
            }
            return results;
        }
    }
}
