/*
 * Runtime status for a load-balancer service that extends PolicyRuntimeInfoPerEP with a resource
 * type, an alarm and per-transport-node instance details.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBServiceStatus, as Initialize-LBServiceStatus builds it.</summary>
    public class LBServiceStatus : PolicyRuntimeInfoPerEP
    {
        public string ResourceType { get; set; }

        public List<LBServiceInstanceDetailPerTransportNode> InstanceDetailPerTn { get; set; }

        public PolicyRuntimeAlarm Alarm { get; set; }

        /// <summary>
        /// Does not call the base Validate. It returns one message when ResourceType is null and an
        /// empty list otherwise, and it leaves InstanceDetailPerTn unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LBServiceStatus."));
            }
            return results;
        }
    }
}
