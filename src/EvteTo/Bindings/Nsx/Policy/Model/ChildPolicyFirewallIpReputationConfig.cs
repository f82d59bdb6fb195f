/*
 * Wraps one PolicyFirewallIpReputationConfig as a child config resource and validates that the
 * wrapped config was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyFirewallIpReputationConfig, as Initialize-ChildPolicyFirewallIpReputationConfig builds it.</summary>
    public class ChildPolicyFirewallIpReputationConfig : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; leaving it null yields one validation error.
        /// </summary>
        public PolicyFirewallIpReputationConfig PolicyFirewallIpReputationConfig { get; set; }

        /// <summary>
        /// A new list is built on each call, so callers may keep or change the returned result
        /// without affecting later calls.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyFirewallIpReputationConfig == null)
            {
                results.Add(new ValidationResult("Property 'PolicyFirewallIpReputationConfig' is required for ChildPolicyFirewallIpReputationConfig."));
            }
            return results;
        }
    }
}
