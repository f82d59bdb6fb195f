/*
 * Extends TraceflowObservation with IpsecVpn details, a VLAN extension basic info object and an
 * IpsecVpnPath, and requires ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowObservationReceivedLogical, as Initialize-PolicyTraceflowObservationReceivedLogical builds it.</summary>
    public class PolicyTraceflowObservationReceivedLogical : TraceflowObservation
    {
        public TraceflowObservationIpsecVpn IpsecVpn { get; set; }

        /// <summary>
        /// Uses the basic info type, where the forwarded logical observation uses
        /// TraceflowVlanExtensionResultInfo instead.
        /// </summary>
        public TraceflowVlanExtensionBasicInfo VlanExtensionBasicInfo { get; set; }

        public PolicyTraceflowObservationIpsecVpn IpsecVpnPath { get; set; }

        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Nested objects are not validated here and base.Validate is skipped, so a null
            // ResourceType produces the only possible message.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyTraceflowObservationReceivedLogical."));
            }
            return results;
        }
    }
}
