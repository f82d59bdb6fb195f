/*
 * Extends TransportNodeVtepActionStatus with a Status typed by the base's StatusEnum, an
 * AdminStateUp flag, StatusType, Id, StatusMessage and DeviceName, and overrides the base's empty
 * validation with null checks.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportNodeVtepAdminStateMgmtStatus, as Initialize-TransportNodeVtepAdminStateMgmtStatus builds it.</summary>
    public class TransportNodeVtepAdminStateMgmtStatus : TransportNodeVtepActionStatus
    {
        public TransportNodeVtepActionStatus.StatusEnum? Status { get; set; }

        public bool? AdminStateUp { get; set; }

        public string StatusType { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// StatusMessage is the one property here that Validate does not check, so it may be null.
        /// </summary>
        public string StatusMessage { get; set; }

        public string DeviceName { get; set; }

        /// <summary>
        /// Five checks run in sequence with no early return, so an empty instance yields five
        /// messages in the order Status, AdminStateUp, StatusType, Id, DeviceName; filling every
        /// field but Id yields only the Id message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Status == null)
            {
                results.Add(new ValidationResult("Property 'Status' is required for TransportNodeVtepAdminStateMgmtStatus."));
            }
            if (AdminStateUp == null)
            {
                results.Add(new ValidationResult("Property 'AdminStateUp' is required for TransportNodeVtepAdminStateMgmtStatus."));
            }
            if (StatusType == null)
            {
                results.Add(new ValidationResult("Property 'StatusType' is required for TransportNodeVtepAdminStateMgmtStatus."));
            }
            if (Id == null)
            {
                results.Add(new ValidationResult("Property 'Id' is required for TransportNodeVtepAdminStateMgmtStatus."));
            }
            if (DeviceName == null)
            {
                results.Add(new ValidationResult("Property 'DeviceName' is required for TransportNodeVtepAdminStateMgmtStatus."));
            }
            return results;
        }
    }
}
