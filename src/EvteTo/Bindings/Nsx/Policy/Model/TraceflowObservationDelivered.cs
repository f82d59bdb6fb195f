/*
 * Adds a VlanId and UplinkName to an observation. It redeclares ResourceType, which hides the base
 * property, so Validate reads this class's copy. For example, a value assigned through a
 * TraceflowObservation reference lands in the base property, and Validate, dispatched virtually,
 * still reports ResourceType as missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TraceflowObservationDelivered, as Initialize-TraceflowObservationDelivered builds it.</summary>
    public class TraceflowObservationDelivered : TraceflowObservation
    {
        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        public long? VlanId { get; set; }

        public string UplinkName { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for TraceflowObservationDelivered."));
            }
            return results;
        }
    }
}
