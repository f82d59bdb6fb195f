/*
 * Carries one switch for automatically rejecting IP options on the gateway firewall and requires
 * that it be given.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AutoRejectIPOptionsGatewayFirewallConfig, as Initialize-AutoRejectIPOptionsGatewayFirewallConfig builds it.</summary>
    public class AutoRejectIPOptionsGatewayFirewallConfig
    {
        /// <summary>
        /// Nullable so an omitted value is told apart from false. Both true and false pass
        /// Validate; only null adds the message.
        /// </summary>
        public bool? AutoRejectIpOptionsGatewayFirewall { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (AutoRejectIpOptionsGatewayFirewall == null)
            {
                results.Add(new ValidationResult("Property 'AutoRejectIpOptionsGatewayFirewall' is required for AutoRejectIPOptionsGatewayFirewallConfig."));
            }
            return results;
        }
    }
}
