namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;

    /// <summary>
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.LineChartPlotConfiguration
    /// </summary>
    [Cmdlet("Initialize", "LineChartPlotConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LineChartPlotConfiguration))]
    public class InitializeLineChartPlotConfiguration : PSCmdlet {

        /// <summary>
        /// <para type="description">Constraints set for splitting up or filtering the widget data if multiple series are present</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public string Condition {
            get {
                return _Condition;
            }
            set {
                // Record that the caller supplied this value, so that an explicit null or empty
                // string still reaches the model while an omitted one leaves the model's own
                // default in place.
                _Condition = value;
                _ConditionSpecified = true;
            }
        }

        /// <summary>
        /// Backing value and its "specified" flag; the flag is only ever set by the setter and
        /// never cleared, so once assigned the value counts as supplied for the rest of this cmdlet
        /// instance.
        /// </summary>
        private string _Condition;
        private bool _ConditionSpecified;

        /// <summary>
        /// <para type="description">To disable this graph type from being maximized</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool AllowMaximize {
            get {
                return _AllowMaximize;
            }
            set {
                // A bool cannot tell "not given" from false, so the flag is what lets an explicit
                // false be sent instead of being treated as absent.
                _AllowMaximize = value;
                _AllowMaximizeSpecified = true;
            }
        }

        private bool _AllowMaximize;
        private bool _AllowMaximizeSpecified;

        /// <summary>
        /// <para type="description">If set, will draw a curved line instead of a point to point line</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool ShowCurvedLines {
            get {
                return _ShowCurvedLines;
            }
            set {
                _ShowCurvedLines = value;
                _ShowCurvedLinesSpecified = true;
            }
        }

        private bool _ShowCurvedLines;
        private bool _ShowCurvedLinesSpecified;

        /// <summary>
        /// <para type="description">Number of series to display on the chart</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public int NumOfSeriesToDisplay {
            get {
                return _NumOfSeriesToDisplay;
            }
            set {
                // Zero is a valid supplied value here; only the flag, not the number, decides
                // whether it was given.
                _NumOfSeriesToDisplay = value;
                _NumOfSeriesToDisplaySpecified = true;
            }
        }

        private int _NumOfSeriesToDisplay;
        private bool _NumOfSeriesToDisplaySpecified;

        /// <summary>
        /// <para type="description">A gradient color will be shown between the line and the X axis to visually emphasize the area under the line</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool FillGradientArea {
            get {
                return _FillGradientArea;
            }
            set {
                _FillGradientArea = value;
                _FillGradientAreaSpecified = true;
            }
        }

        private bool _FillGradientArea;
        private bool _FillGradientAreaSpecified;

        /// <summary>
        /// <para type="description">All data points across all the series rendered will be grouped into a single tooltip rather than showing a separate tooltip for each time series</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool ShowGroupedTooltip {
            get {
                return _ShowGroupedTooltip;
            }
            set {
                _ShowGroupedTooltip = value;
                _ShowGroupedTooltipSpecified = true;
            }
        }

        private bool _ShowGroupedTooltip;
        private bool _ShowGroupedTooltipSpecified;

        /// <summary>
        /// <para type="description">Series to be sorted by the value rendered as the last data point in the series. Top series will be the one with the highest value</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool SortSeries {
            get {
                return _SortSeries;
            }
            set {
                _SortSeries = value;
                _SortSeriesSpecified = true;
            }
        }

        private bool _SortSeries;
        private bool _SortSeriesSpecified;

        /// <summary>
        /// <para type="description">If set, will render special markers on the series for maximum, minimum and average values in the series</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool ShowMinMaxOnSeries {
            get {
                return _ShowMinMaxOnSeries;
            }
            set {
                _ShowMinMaxOnSeries = value;
                _ShowMinMaxOnSeriesSpecified = true;
            }
        }

        private bool _ShowMinMaxOnSeries;
        private bool _ShowMinMaxOnSeriesSpecified;

        /// <summary>
        /// <para type="description">Sorts the series in the grouped tooltip line chart in case of the default grouped tooltip along with the data</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool SortDataInGroupedTooltip {
            get {
                return _SortDataInGroupedTooltip;
            }
            set {
                _SortDataInGroupedTooltip = value;
                _SortDataInGroupedTooltipSpecified = true;
            }
        }

        private bool _SortDataInGroupedTooltip;
        private bool _SortDataInGroupedTooltipSpecified;

        /// <summary>
        /// <para type="description">If set, will render the data points in the line chart</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool ShowDataPoints {
            get {
                return _ShowDataPoints;
            }
            set {
                _ShowDataPoints = value;
                _ShowDataPointsSpecified = true;
            }
        }

        private bool _ShowDataPoints;
        private bool _ShowDataPointsSpecified;

        /// <summary>
        /// <para type="description">If set, will show the unit in the grouped tooltip in case of the default grouped tooltip</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool ShowUnitInTooltip {
            get {
                return _ShowUnitInTooltip;
            }
            set {
                _ShowUnitInTooltip = value;
                _ShowUnitInTooltipSpecified = true;
            }
        }

        private bool _ShowUnitInTooltip;
        private bool _ShowUnitInTooltipSpecified;

        /// <summary>
        /// <para type="description">If true, shows the data in the tooltip</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool ShowDataInTooltip {
            get {
                return _ShowDataInTooltip;
            }
            set {
                _ShowDataInTooltip = value;
                _ShowDataInTooltipSpecified = true;
            }
        }

        private bool _ShowDataInTooltip;
        private bool _ShowDataInTooltipSpecified;

        /// <summary>
        /// <para type="description">If true, shows the grid lines for the chart</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public bool ShowGridLines {
            get {
                return _ShowGridLines;
            }
            set {
                _ShowGridLines = value;
                _ShowGridLinesSpecified = true;
            }
        }

        private bool _ShowGridLines;
        private bool _ShowGridLinesSpecified;
        /// <summary>
        /// Builds one model object per pipeline record, copies the supplied values onto it,
        /// validates it and either emits it or reports every validation message before failing.
        /// </summary>
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LineChartPlotConfiguration");

            EvteTo.Bindings.Nsx.Policy.Model.LineChartPlotConfiguration instance = new EvteTo.Bindings.Nsx.Policy.Model.LineChartPlotConfiguration();
            // Copy only when specified, so the model keeps its constructor defaults for anything
            // the caller left out.
            if (_AllowMaximizeSpecified) {
                instance.AllowMaximize = this.AllowMaximize;
            }

            if (_ConditionSpecified) {
                instance.Condition = this.Condition;
            }

            if (_ShowCurvedLinesSpecified) {
                instance.ShowCurvedLines = this.ShowCurvedLines;
            }

            if (_NumOfSeriesToDisplaySpecified) {
                instance.NumOfSeriesToDisplay = this.NumOfSeriesToDisplay;
            }

            if (_FillGradientAreaSpecified) {
                instance.FillGradientArea = this.FillGradientArea;
            }

            if (_ShowGroupedTooltipSpecified) {
                instance.ShowGroupedTooltip = this.ShowGroupedTooltip;
            }

            if (_SortSeriesSpecified) {
                instance.SortSeries = this.SortSeries;
            }

            if (_ShowMinMaxOnSeriesSpecified) {
                instance.ShowMinMaxOnSeries = this.ShowMinMaxOnSeries;
            }

            if (_SortDataInGroupedTooltipSpecified) {
                instance.SortDataInGroupedTooltip = this.SortDataInGroupedTooltip;
            }

            if (_ShowDataPointsSpecified) {
                instance.ShowDataPoints = this.ShowDataPoints;
            }

            if (_ShowUnitInTooltipSpecified) {
                instance.ShowUnitInTooltip = this.ShowUnitInTooltip;
            }

            if (_ShowDataInTooltipSpecified) {
                instance.ShowDataInTooltip = this.ShowDataInTooltip;
            }

            if (_ShowGridLinesSpecified) {
                instance.ShowGridLines = this.ShowGridLines;
            }

            // Validation runs on the finished object, so every assignment has to happen before
            // this call or the check would see a partial object.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            // A null result is treated the same as an empty one, meaning the object is valid.
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    // Each message becomes its own non-terminating error, so the caller sees all
                    // problems at once rather than only the first.
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing after the errors stops this record, so an invalid object is never
                // written to the pipeline.
                throw new System.ArgumentException();
            } else {
                // Output happens only when validation returned nothing.
                this.WriteObject(instance);
            }
        }
    }
}
