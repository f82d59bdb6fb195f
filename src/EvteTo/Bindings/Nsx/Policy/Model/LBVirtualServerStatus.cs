/*
 * Runtime status for a virtual server that holds an alarm and a resource type.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBVirtualServerStatus, as Initialize-LBVirtualServerStatus builds it.</summary>
    public class LBVirtualServerStatus
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public string ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Returns a one-entry list when ResourceType is null and an empty list otherwise;
            // Alarm is optional.
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LBVirtualServerStatus."));
            }
            return results;
        }
    }
}
