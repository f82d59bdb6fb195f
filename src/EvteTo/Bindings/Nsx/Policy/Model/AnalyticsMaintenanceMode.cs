/*
 * Holds a maintenance-mode switch with an optional agent error message; validation requires only
 * the switch.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AnalyticsMaintenanceMode, as Initialize-AnalyticsMaintenanceMode builds it.</summary>
    public class AnalyticsMaintenanceMode
    {
        public string AgentErrorMessage { get; set; }

        /// <summary>
        /// Nullable, so false counts as set and passes Validate. Only a missing value (null)
        /// produces the required-property message.
        /// </summary>
        public bool? Enable { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for AnalyticsMaintenanceMode."));
            }
            return results;
        }
    }
}
