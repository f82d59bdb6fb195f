/*
 * Holds one PolicyFirewallScheduler in a child config resource, with validation limited to
 * checking that it is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyFirewallScheduler, as Initialize-ChildPolicyFirewallScheduler builds it.</summary>
    public class ChildPolicyFirewallScheduler : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; Validate reports a null value.
        /// </summary>
        public PolicyFirewallScheduler PolicyFirewallScheduler { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // One message is added when the scheduler is missing, and otherwise the list stays
            // empty.
            if (PolicyFirewallScheduler == null)
            {
                results.Add(new ValidationResult("Property 'PolicyFirewallScheduler' is required for ChildPolicyFirewallScheduler."));
            }
            return results;
        }
    }
}
