/*
 * Describes a metrics agent resource as a set of settable properties, extending
 * UAAgentCommonResource with one nullable flag, and checks its required fields on demand. Callers
 * fill the properties, then call Validate and treat an empty result as valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>MetricsAgent, as Initialize-MetricsAgent builds it.</summary>
    public class MetricsAgent : UAAgentCommonResource
    {
        public bool? EnableTimeSeriesMetricsIngestion { get; set; }

        /// <summary>
        /// Checks five members inherited from UAAgentCommonResource and adds one message for each
        /// null value, in the order they are checked. It does not call base.Validate. Example: with
        /// AdminAction and OrgId null, two results come back, AdminAction first.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (AdminAction == null)
            {
                results.Add(new ValidationResult("Property 'AdminAction' is required for MetricsAgent."));
            }
            if (ReceiverEndpoint == null)
            {
                results.Add(new ValidationResult("Property 'ReceiverEndpoint' is required for MetricsAgent."));
            }
            if (CorrelationId == null)
            {
                results.Add(new ValidationResult("Property 'CorrelationId' is required for MetricsAgent."));
            }
            if (InstanceId == null)
            {
                results.Add(new ValidationResult("Property 'InstanceId' is required for MetricsAgent."));
            }
            if (OrgId == null)
            {
                results.Add(new ValidationResult("Property 'OrgId' is required for MetricsAgent."));
            }
            return results;
        }
    }
}
