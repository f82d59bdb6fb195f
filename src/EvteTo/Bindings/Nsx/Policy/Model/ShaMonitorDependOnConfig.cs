/*
 * Empty data type with no properties. Its virtual Validate always returns a new empty list, which
 * subclasses may override.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaMonitorDependOnConfig, as Initialize-ShaMonitorDependOnConfig builds it.</summary>
    public class ShaMonitorDependOnConfig
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
