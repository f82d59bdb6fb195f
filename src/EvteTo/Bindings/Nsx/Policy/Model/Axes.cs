/*
 * Holds chart axis labels for X and Y in single and list forms, plus Y-axis units and their
 * labels.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Axes, as Initialize-Axes builds it.</summary>
    public class Axes
    {
        public Label YLabel { get; set; }

        public List<Label> YLabels { get; set; }

        public List<AxisUnit> YAxisUnits { get; set; }

        public List<Label> YAxisUnitLabels { get; set; }

        public Label XLabel { get; set; }

        public List<Label> XLabels { get; set; }

        /// <summary>
        /// Returns an empty list. List lengths are not compared, and the nested labels and units
        /// are not validated.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
