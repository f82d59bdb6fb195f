/*
 * Extends TraceflowObservation with IpsecVpn details, VLAN extension result info, and source and
 * destination connectivity policies. Only ResourceType is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowObservationForwardedLogical, as Initialize-PolicyTraceflowObservationForwardedLogical builds it.</summary>
    public class PolicyTraceflowObservationForwardedLogical : TraceflowObservation
    {
        /// <summary>
        /// IpsecVpn and IpsecVpnPath are separate properties of different types,
        /// TraceflowObservationIpsecVpn and PolicyTraceflowObservationIpsecVpn, and either may be
        /// set independently.
        /// </summary>
        public TraceflowObservationIpsecVpn IpsecVpn { get; set; }

        public TraceflowVlanExtensionResultInfo VlanExtensionResultInfo { get; set; }

        public PolicyTraceflowConnectivityPolicyInfo DstConnectivityPolicy { get; set; }

        public PolicyTraceflowConnectivityPolicyInfo SrcConnectivityPolicy { get; set; }

        public PolicyTraceflowObservationIpsecVpn IpsecVpnPath { get; set; }

        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // No nested object is validated from here and base.Validate is not called, so a null
            // ResourceType is the only failure.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyTraceflowObservationForwardedLogical."));
            }
            return results;
        }
    }
}
