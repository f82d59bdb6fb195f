/*
 * Carries a nullable AdminStateUp flag, an ActionType string and a DeviceName string; Validate
 * requires all three to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportNodeVtepAdminStateMgmtRequest, as Initialize-TransportNodeVtepAdminStateMgmtRequest builds it.</summary>
    public class TransportNodeVtepAdminStateMgmtRequest
    {
        /// <summary>
        /// Nullable so that an unset value is distinct from false; false is a valid, set value.
        /// </summary>
        public bool? AdminStateUp { get; set; }

        public string ActionType { get; set; }

        public string DeviceName { get; set; }

        /// <summary>
        /// Messages come in the order AdminStateUp, ActionType, DeviceName; an empty object returns
        /// three, while AdminStateUp false with empty strings returns none.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (AdminStateUp == null)
            {
                results.Add(new ValidationResult("Property 'AdminStateUp' is required for TransportNodeVtepAdminStateMgmtRequest."));
            }
            if (ActionType == null)
            {
                results.Add(new ValidationResult("Property 'ActionType' is required for TransportNodeVtepAdminStateMgmtRequest."));
            }
            if (DeviceName == null)
            {
                results.Add(new ValidationResult("Property 'DeviceName' is required for TransportNodeVtepAdminStateMgmtRequest."));
            }
            return results;
        }
    }
}
