/*
 * Extends TraceflowObservation with a ResourceType, a parent port path, a VlanId and an uplink
 * name. Only ResourceType is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowObservationDelivered, as Initialize-PolicyTraceflowObservationDelivered builds it.</summary>
    public class PolicyTraceflowObservationDelivered : TraceflowObservation
    {
        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        public string ParentPortPath { get; set; }

        /// <summary>
        /// A nullable long with no range check, so an unset id stays null instead of reading as 0.
        /// </summary>
        public long? VlanId { get; set; }

        public string UplinkName { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only this class's ResourceType is tested, so ParentPortPath, VlanId and UplinkName
            // may all be null. base.Validate is not called.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyTraceflowObservationDelivered."));
            }
            return results;
        }
    }
}
