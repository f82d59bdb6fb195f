/*
 * Extends TraceflowObservation with an uplink name and a ResourceType, and Validate requires the
 * ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowObservationDropped, as Initialize-PolicyTraceflowObservationDropped builds it.</summary>
    public class PolicyTraceflowObservationDropped : TraceflowObservation
    {
        public string UplinkName { get; set; }

        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Gives at most one message, when ResourceType is null. UplinkName may be null, and any
        /// checks in base.Validate are not run.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyTraceflowObservationDropped."));
            }
            return results;
        }
    }
}
