/*
 * Extends TraceflowObservation with source and destination connectivity policy infos, an uplink
 * name and a required ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowObservationDroppedLogical, as Initialize-PolicyTraceflowObservationDroppedLogical builds it.</summary>
    public class PolicyTraceflowObservationDroppedLogical : TraceflowObservation
    {
        /// <summary>
        /// Source and destination hold separate PolicyTraceflowConnectivityPolicyInfo objects. Both
        /// are optional, and their own Validate is not run from here.
        /// </summary>
        public PolicyTraceflowConnectivityPolicyInfo SrcConnectivityPolicy { get; set; }

        public string UplinkName { get; set; }

        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        public PolicyTraceflowConnectivityPolicyInfo DstConnectivityPolicy { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null ResourceType is the only failure, since the other properties and
            // base.Validate are not consulted.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyTraceflowObservationDroppedLogical."));
            }
            return results;
        }
    }
}
