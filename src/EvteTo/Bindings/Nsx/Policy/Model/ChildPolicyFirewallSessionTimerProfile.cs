/*
 * Wraps a PolicyFirewallSessionTimerProfile as a child config resource, and Validate only confirms
 * that the profile is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyFirewallSessionTimerProfile, as Initialize-ChildPolicyFirewallSessionTimerProfile builds it.</summary>
    public class ChildPolicyFirewallSessionTimerProfile : ChildPolicyConfigResource
    {
        /// <summary>
        /// Holds the profile itself, not a binding map, and it is required.
        /// </summary>
        public PolicyFirewallSessionTimerProfile PolicyFirewallSessionTimerProfile { get; set; }

        /// <summary>
        /// Gives zero results when set and one when null, and the profile's own fields are left
        /// unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyFirewallSessionTimerProfile == null)
            {
                results.Add(new ValidationResult("Property 'PolicyFirewallSessionTimerProfile' is required for ChildPolicyFirewallSessionTimerProfile."));
            }
            return results;
        }
    }
}
