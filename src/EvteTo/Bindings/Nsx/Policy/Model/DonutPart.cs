/*
 * Holds one part of a donut definition as plain settable properties, and Validate requires only
 * Field.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DonutPart, as Initialize-DonutPart builds it.</summary>
    public class DonutPart
    {
        public string Condition { get; set; }

        public List<RenderConfiguration> RenderConfiguration { get; set; }

        public string Field { get; set; }

        public string Navigation { get; set; }

        public string DrilldownId { get; set; }

        public List<Tooltip> Tooltip { get; set; }

        public Label Label { get; set; }

        public bool? HideEmptyLegend { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Field fails, so an empty string passes and every other property may stay
            // null. A part with Field null yields a list of one result; otherwise the list is
            // empty.
            if (Field == null)
            {
                results.Add(new ValidationResult("Property 'Field' is required for DonutPart."));
            }
            return results;
        }
    }
}
