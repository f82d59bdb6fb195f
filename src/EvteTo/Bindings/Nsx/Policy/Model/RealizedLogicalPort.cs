/*
 * Carries the realized state of a logical port as a PolicyRealizedResource: realization state,
 * publish, runtime and operational status with their errors, alarms, intent references and timing.
 * Validate requires only State.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RealizedLogicalPort, as Initialize-RealizedLogicalPort builds it.</summary>
    public class RealizedLogicalPort : PolicyRealizedResource
    {
        public string Description { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Uses the StateEnum nested in PolicyRealizedResource, so its values are shared with the
        /// other realized resource types.
        /// </summary>
        public PolicyRealizedResource.StateEnum? State { get; set; }

        public int? Revision { get; set; }

        public string RealizationApi { get; set; }

        public string OperationalStatus { get; set; }

        public string ResourceType { get; set; }

        public List<PolicyAlarmResource> Alarms { get; set; }

        public string RuntimeStatus { get; set; }

        public string PublishStatus { get; set; }

        public string RealizationSpecificIdentifier { get; set; }

        public List<Tag> Tags { get; set; }

        public string DisplayName { get; set; }

        public int? PublishStatusErrorCode { get; set; }

        public string RuntimeError { get; set; }

        public long? TimeTakenForRealization { get; set; }

        public List<ConfigurationStateElement> PublishStatusErrorDetails { get; set; }

        public List<string> IntentReference { get; set; }

        public string OperationalStatusError { get; set; }

        public string PublishStatusError { get; set; }

        /// <summary>
        /// Overrides the base check without calling base.Validate and returns at most one result,
        /// for a null State. Every status, error and list field may be unset.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (State == null)
            {
                results.Add(new ValidationResult("Property 'State' is required for RealizedLogicalPort."));
            }
            return results;
        }
    }
}
