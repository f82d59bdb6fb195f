/*
 * Adds no properties to an observation. Its Validate override requires the inherited ResourceType,
 * turning the base class's empty result into one entry when that value is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservationRelayedLogical, as Initialize-TraceflowObservationRelayedLogical builds it.</summary>
    public class TraceflowObservationRelayedLogical : TraceflowObservation
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for TraceflowObservationRelayedLogical."));
            }
            return results;
        }
    }
}
