/*
 * Wraps one DhcpRelayConfig as a child policy resource, and its validation checks only that the
 * config has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDhcpRelayConfig, as Initialize-ChildDhcpRelayConfig builds it.</summary>
    public class ChildDhcpRelayConfig : ChildPolicyConfigResource
    {
        public DhcpRelayConfig DhcpRelayConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DhcpRelayConfig == null)
            {
                results.Add(new ValidationResult("Property 'DhcpRelayConfig' is required for ChildDhcpRelayConfig."));
            }
            // The list is empty, never null, when DhcpRelayConfig is present, and holds exactly
            // one result when it is null.
            return results;
        }
    }
}
