/*
 * Carries one PolicyFirewallSessionTimerProfileBindingMap as a child config resource, and
 * validation reports a single error when that binding map is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyFirewallSessionTimerProfileBindingMap, as Initialize-ChildPolicyFirewallSessionTimerProfileBindingMap builds it.</summary>
    public class ChildPolicyFirewallSessionTimerProfileBindingMap : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate accepts any non-null value without inspecting it.
        /// </summary>
        public PolicyFirewallSessionTimerProfileBindingMap PolicyFirewallSessionTimerProfileBindingMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The null check is the sole rule, so the returned list has at most one entry.
            if (PolicyFirewallSessionTimerProfileBindingMap == null)
            {
                results.Add(new ValidationResult("Property 'PolicyFirewallSessionTimerProfileBindingMap' is required for ChildPolicyFirewallSessionTimerProfileBindingMap."));
            }
            return results;
        }
    }
}
