/*
 * Carries one BridgeFirewallPolicy inside a child policy resource, and its validation only checks
 * that the wrapped value is not null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildBridgeFirewallPolicy, as Initialize-ChildBridgeFirewallPolicy builds it.</summary>
    public class ChildBridgeFirewallPolicy : ChildPolicyConfigResource
    {
        public BridgeFirewallPolicy BridgeFirewallPolicy { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BridgeFirewallPolicy == null)
            {
                results.Add(new ValidationResult("Property 'BridgeFirewallPolicy' is required for ChildBridgeFirewallPolicy."));
            }
            // The list comes back empty, never null, when BridgeFirewallPolicy is set, and holds
            // one result when it is missing.
            return results;
        }
    }
}
