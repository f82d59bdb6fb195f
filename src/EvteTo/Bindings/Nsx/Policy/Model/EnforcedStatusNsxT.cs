/*
 * Has no properties, and Validate always returns a new empty list, so any instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EnforcedStatusNsxT, as Initialize-EnforcedStatusNsxT builds it.</summary>
    public class EnforcedStatusNsxT
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
