/*
 * Holds an ActionType string and a DeviceName string and requires both to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportNodeVtepRecoveryRequest, as Initialize-TransportNodeVtepRecoveryRequest builds it.</summary>
    public class TransportNodeVtepRecoveryRequest
    {
        public string ActionType { get; set; }

        public string DeviceName { get; set; }

        /// <summary>
        /// Results follow the check order, ActionType then DeviceName; an instance with only
        /// DeviceName set yields one message, and empty strings pass because only null is tested.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ActionType == null)
            {
                results.Add(new ValidationResult("Property 'ActionType' is required for TransportNodeVtepRecoveryRequest."));
            }
            if (DeviceName == null)
            {
                results.Add(new ValidationResult("Property 'DeviceName' is required for TransportNodeVtepRecoveryRequest."));
            }
            return results;
        }
    }
}
