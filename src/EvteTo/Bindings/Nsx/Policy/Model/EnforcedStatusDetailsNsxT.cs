/*
 * Pairs an enforced-status info object with a pending-changes info object. Both may be null, and
 * Validate always returns an empty list without looking into either.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EnforcedStatusDetailsNsxT, as Initialize-EnforcedStatusDetailsNsxT builds it.</summary>
    public class EnforcedStatusDetailsNsxT
    {
        public EnforcedStatusInfoNsxT EnforcedStatusInfo { get; set; }

        public PendingChangesInfoNsxT PendingChangesInfo { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
