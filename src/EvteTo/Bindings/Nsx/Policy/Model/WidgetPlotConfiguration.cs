/*
 * Declares no properties, and Validate always returns a new empty list, so every instance passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>WidgetPlotConfiguration, named by the Initialize cmdlets.</summary>
    public class WidgetPlotConfiguration
    {
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
