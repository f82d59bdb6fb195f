/*
 * Describes one table column for display, with field, type, label, tooltips, render settings,
 * drilldown and sorting, and requires the field, type and label.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ColumnItem, as Initialize-ColumnItem builds it.</summary>
    public class ColumnItem
    {
        public enum TypeEnum
        {
        }

        public List<RenderConfiguration> RenderConfiguration { get; set; }

        public string Field { get; set; }

        public ColumnItem.TypeEnum? Type { get; set; }

        public string Navigation { get; set; }

        public string DrilldownId { get; set; }

        public List<Tooltip> Tooltip { get; set; }

        public Label Label { get; set; }

        /// <summary>
        /// Hidden and SortAscending are nullable, so unset differs from false, and neither is
        /// required.
        /// </summary>
        public bool? Hidden { get; set; }

        public string SortKey { get; set; }

        public string ColumnIdentifier { get; set; }

        public bool? SortAscending { get; set; }

        /// <summary>
        /// Collects up to three results in the order Field, Type, Label; optional members such as
        /// SortKey or Navigation never add one, and the Label object itself is not validated
        /// further.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Field == null)
            {
                results.Add(new ValidationResult("Property 'Field' is required for ColumnItem."));
            }
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for ColumnItem."));
            }
            if (Label == null)
            {
                results.Add(new ValidationResult("Property 'Label' is required for ColumnItem."));
            }
            return results;
        }
    }
}
