/*
 * Adds optional IPsec VPN and VLAN extension basic info objects to an observation. Validate checks
 * only the inherited ResourceType. The nested objects may be null and are not validated from here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservationReceivedLogical, as Initialize-TraceflowObservationReceivedLogical builds it.</summary>
    public class TraceflowObservationReceivedLogical : TraceflowObservation
    {
        public TraceflowObservationIpsecVpn IpsecVpn { get; set; }

        public TraceflowVlanExtensionBasicInfo VlanExtensionBasicInfo { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for TraceflowObservationReceivedLogical."));
            }
            return results;
        }
    }
}
