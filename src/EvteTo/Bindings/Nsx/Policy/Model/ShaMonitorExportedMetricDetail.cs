/*
 * Declares a model type with no properties whose Validate builds and returns a new empty list on
 * every call, so each instance passes validation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaMonitorExportedMetricDetail, as Initialize-ShaMonitorExportedMetricDetail builds it.</summary>
    public class ShaMonitorExportedMetricDetail
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
