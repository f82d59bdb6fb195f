/*
 * Adds only a ResourceType to TraceflowObservation, and requires it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowObservationRelayedLogical, as Initialize-PolicyTraceflowObservationRelayedLogical builds it.</summary>
    public class PolicyTraceflowObservationRelayedLogical : TraceflowObservation
    {
        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Overrides without calling base.Validate, so the result is either empty or holds the
        /// single ResourceType message. A newly constructed instance gives that one message,
        /// because ResourceType starts out null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyTraceflowObservationRelayedLogical."));
            }
            return results;
        }
    }
}
