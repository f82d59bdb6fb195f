/*
 * Carries one IdentityFirewallStore as a child policy config resource and, on validation, reports
 * whether that required payload was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdentityFirewallStore, as Initialize-ChildIdentityFirewallStore builds it.</summary>
    public class ChildIdentityFirewallStore : ChildPolicyConfigResource
    {
        public IdentityFirewallStore IdentityFirewallStore { get; set; }

        /// <summary>
        /// Builds a fresh list on each call without consulting base.Validate. The list is empty
        /// when IdentityFirewallStore is set and holds one error when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdentityFirewallStore == null)
            {
                results.Add(new ValidationResult("Property 'IdentityFirewallStore' is required for ChildIdentityFirewallStore."));
            }
            return results;
        }
    }
}
