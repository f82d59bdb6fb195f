/*
 * Adds optional IPsec VPN and VLAN extension result objects to an observation. Validate checks
 * only the inherited ResourceType. Both nested objects may be null, and their own Validate methods
 * are not called from here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservationForwardedLogical, as Initialize-TraceflowObservationForwardedLogical builds it.</summary>
    public class TraceflowObservationForwardedLogical : TraceflowObservation
    {
        public TraceflowObservationIpsecVpn IpsecVpn { get; set; }

        public TraceflowVlanExtensionResultInfo VlanExtensionResultInfo { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for TraceflowObservationForwardedLogical."));
            }
            return results;
        }
    }
}
