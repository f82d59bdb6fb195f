/*
 * Carries display options for a chart legend, mostly nullable enums, counts and flags; Validate
 * always returns an empty list, so every property is optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Legend, as Initialize-Legend builds it.</summary>
    public class Legend
    {
        public enum AlignmentEnum
        {
            left,
            right,
            center
        }

        public enum DisplayModeEnum
        {
            /// <summary>
            /// This is the only display mode value, so the property is either this value or unset.
            /// </summary>
            SHOW_MINIMUM_LEGENDS
        }

        public enum PositionEnum
        {
        }

        public enum TypeEnum
        {
            LEGEND,
            GROUPEDLEGEND
        }

        public Legend.DisplayModeEnum? DisplayMode { get; set; }

        public Legend.TypeEnum? Type { get; set; }

        public Legend.AlignmentEnum? Alignment { get; set; }

        /// <summary>
        /// No range check applies, so zero or negative counts pass Validate.
        /// </summary>
        public int? MinLegendsDisplayCount { get; set; }

        public Legend.PositionEnum? Position { get; set; }

        public string OtherGroupLegendLabel { get; set; }

        public bool? Filterable { get; set; }

        public bool? DisplayCount { get; set; }

        public string Unit { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
