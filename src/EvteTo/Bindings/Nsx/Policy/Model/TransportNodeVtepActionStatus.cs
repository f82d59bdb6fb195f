/*
 * Serves as the base of TransportNodeVtepAdminStateMgmtStatus and TransportNodeVtepRecoveryStatus,
 * supplying the StatusEnum they type Status with; its own Validate returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransportNodeVtepActionStatus, named by the Initialize cmdlets.</summary>
    public class TransportNodeVtepActionStatus
    {
        public enum StatusEnum
        {
        }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
