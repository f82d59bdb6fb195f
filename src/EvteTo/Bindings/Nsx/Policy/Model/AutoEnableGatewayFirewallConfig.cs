/*
 * Carries one switch for enabling the firewall on newly created gateways and requires that it be
 * given.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AutoEnableGatewayFirewallConfig, as Initialize-AutoEnableGatewayFirewallConfig builds it.</summary>
    public class AutoEnableGatewayFirewallConfig
    {
        /// <summary>
        /// Nullable so an omitted value differs from false. False passes validation; only null
        /// fails.
        /// </summary>
        public bool? AutoEnableFirewallOnNewGateway { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (AutoEnableFirewallOnNewGateway == null)
            {
                results.Add(new ValidationResult("Property 'AutoEnableFirewallOnNewGateway' is required for AutoEnableGatewayFirewallConfig."));
            }
            return results;
        }
    }
}
