/*
 * Collects display switches for a line chart plot, a Condition string and the number of series to
 * show. Every property is nullable and Validate always returns an empty list, so an unset switch
 * stays null rather than false.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LineChartPlotConfiguration, as Initialize-LineChartPlotConfiguration builds it.</summary>
    public class LineChartPlotConfiguration
    {
        public string Condition { get; set; }

        public bool? AllowMaximize { get; set; }

        public bool? ShowCurvedLines { get; set; }

        /// <summary>
        /// No range check applies, so zero or negative values pass Validate.
        /// </summary>
        public int? NumOfSeriesToDisplay { get; set; }

        public bool? FillGradientArea { get; set; }

        public bool? ShowGroupedTooltip { get; set; }

        public bool? SortSeries { get; set; }

        public bool? ShowMinMaxOnSeries { get; set; }

        public bool? SortDataInGroupedTooltip { get; set; }

        public bool? ShowDataPoints { get; set; }

        public bool? ShowUnitInTooltip { get; set; }

        public bool? ShowDataInTooltip { get; set; }

        public bool? ShowGridLines { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
