/*
 * Wraps one EnforcedStatusNsxT under EnforcedStatus. Validate always returns an empty list,
 * whether that property is set or null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EnforcedStatusInfoNsxT, as Initialize-EnforcedStatusInfoNsxT builds it.</summary>
    public class EnforcedStatusInfoNsxT
    {
        public EnforcedStatusNsxT EnforcedStatus { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
