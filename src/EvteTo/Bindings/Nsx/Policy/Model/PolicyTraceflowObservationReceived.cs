/*
 * Extends TraceflowObservation with local and remote IP address strings, a VtepLabel number and an
 * uplink name. Only ResourceType is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyTraceflowObservationReceived, as Initialize-PolicyTraceflowObservationReceived builds it.</summary>
    public class PolicyTraceflowObservationReceived : TraceflowObservation
    {
        public TraceflowObservation.ResourceTypeEnum? ResourceType { get; set; }

        public string RemoteIpAddress { get; set; }

        public string LocalIpAddress { get; set; }

        /// <summary>
        /// A nullable long, so a missing label stays null instead of reading as 0.
        /// </summary>
        public long? VtepLabel { get; set; }

        public string UplinkName { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null ResourceType fails. The address strings are not checked for format, and
            // base.Validate is not called.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyTraceflowObservationReceived."));
            }
            return results;
        }
    }
}
