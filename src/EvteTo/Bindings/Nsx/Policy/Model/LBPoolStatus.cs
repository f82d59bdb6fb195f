/*
 * Holds a pool's runtime status for an endpoint, with an alarm and a resource type. Validate
 * requires ResourceType and returns an empty list once it is set, even if Alarm is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPoolStatus, as Initialize-LBPoolStatus builds it.</summary>
    public class LBPoolStatus : PolicyRuntimeInfoPerEP
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public string ResourceType { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LBPoolStatus."));
            }
            return results;
        }
    }
}
