/*
 * Adds an UplinkName to an observation. Like TraceflowObservationDelivered, it redeclares
 * ResourceType. Its Validate checks that hiding property, so only a value set through this class's
 * type satisfies it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservationDropped, as Initialize-TraceflowObservationDropped builds it.</summary>
    public class TraceflowObservationDropped : TraceflowObservation
    {
        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        public string UplinkName { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for TraceflowObservationDropped."));
            }
            return results;
        }
    }
}
