/*
 * Type with no properties whose virtual Validate returns a fresh empty list on each call, so every
 * instance counts as valid.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaMonitorDependOnConfigDetail, as Initialize-ShaMonitorDependOnConfigDetail builds it.</summary>
    public class ShaMonitorDependOnConfigDetail
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
