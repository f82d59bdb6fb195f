/*
 * Groups three status parts, an alarm, a consolidated status and enforced-status details, into one
 * object; Validate neither requires them nor calls Validate on them, and returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConsolidatedStatusNsxT, as Initialize-ConsolidatedStatusNsxT builds it.</summary>
    public class ConsolidatedStatusNsxT
    {
        public PolicyRuntimeAlarm Alarm { get; set; }

        public ConsolidatedStatus ConsolidatedStatus { get; set; }

        public EnforcedStatusDetailsNsxT EnforcedStatus { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
