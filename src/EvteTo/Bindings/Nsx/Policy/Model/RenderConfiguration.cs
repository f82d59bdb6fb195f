/*
 * Holds optional display settings (condition, display value, tooltips, colour and icons), and its
 * Validate returns a new empty list, so every combination of these values, nulls included, passes
 * validation.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RenderConfiguration, as Initialize-RenderConfiguration builds it.</summary>
    public class RenderConfiguration
    {
        public string Condition { get; set; }

        public string DisplayValue { get; set; }

        public List<Tooltip> Tooltip { get; set; }

        public string Color { get; set; }

        public List<Icon> Icons { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
