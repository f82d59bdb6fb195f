/*
 * Declares a model type with no properties whose Validate returns a new empty list each time, so
 * it never reports a problem.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaMonitorMetricKey, as Initialize-ShaMonitorMetricKey builds it.</summary>
    public class ShaMonitorMetricKey
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
