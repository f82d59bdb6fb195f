/*
 * Holds one DfwFirewallConfiguration inside a child policy resource, and its validation reports a
 * problem only when that configuration is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDfwFirewallConfiguration, as Initialize-ChildDfwFirewallConfiguration builds it.</summary>
    public class ChildDfwFirewallConfiguration : ChildPolicyConfigResource
    {
        public DfwFirewallConfiguration DfwFirewallConfiguration { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DfwFirewallConfiguration == null)
            {
                results.Add(new ValidationResult("Property 'DfwFirewallConfiguration' is required for ChildDfwFirewallConfiguration."));
            }
            // This returns an empty list for a set DfwFirewallConfiguration, or a single
            // required-property result when it is null, so the count is zero or one.
            return results;
        }
    }
}
