/*
 * Declares a model type with no properties whose Validate returns a freshly built empty list, so
 * every instance validates without any result.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ShaMonitorExportedMetricSpec, as Initialize-ShaMonitorExportedMetricSpec builds it.</summary>
    public class ShaMonitorExportedMetricSpec
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
