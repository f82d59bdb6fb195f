/*
 * Holds the layout, data and display settings of one widget, and Validate always returns a new
 * empty list, so no property is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>WidgetConfiguration, as Initialize-WidgetConfiguration builds it.</summary>
    public class WidgetConfiguration
    {
        public Legend Legend { get; set; }

        public List<DefaultFilterValue> DefaultFilterValue { get; set; }

        public Footer Footer { get; set; }

        public bool? FilterValueRequired { get; set; }

        public string VarFilter { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Rowspan, Span and Weight are nullable numbers with no range check here.
        /// </summary>
        public int? Rowspan { get; set; }

        public int? Weight { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// PlotConfigs, Datasources, Icons and the other nested objects are held as given. Validate
        /// does not visit them, so their own Validate results never reach the caller of this one.
        /// </summary>
        public List<WidgetPlotConfiguration> PlotConfigs { get; set; }

        public string Condition { get; set; }

        public FeatureSet FeatureSet { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? ShowHeader { get; set; }

        public List<string> Filters { get; set; }

        /// <summary>
        /// IsDrilldown and DrilldownId are separate properties, and nothing here ties one to the
        /// other.
        /// </summary>
        public bool? IsDrilldown { get; set; }

        public int? Span { get; set; }

        public bool? Shared { get; set; }

        public SelfResourceLink Self { get; set; }

        public List<Datasource> Datasources { get; set; }

        public List<Icon> Icons { get; set; }

        public string DrilldownId { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
