/*
 * Adds no properties to an observation. Its Validate override requires only the inherited
 * ResourceType, so an instance yields either no entries or exactly one.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservationReplicationLogical, as Initialize-TraceflowObservationReplicationLogical builds it.</summary>
    public class TraceflowObservationReplicationLogical : TraceflowObservation
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for TraceflowObservationReplicationLogical."));
            }
            return results;
        }
    }
}
