using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvtetoPolicyModel = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Used to initialize EvteTo.Bindings.Nsx.Policy.Model.GridConfiguration.
    /// </summary>
    [Cmdlet("Initialize", "GridConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.GridConfiguration))]
    public class InitializeGridConfiguration : PSCmdlet {
        /// <summary>
        /// Each parameter has a backing field plus a Specified flag that only its setter sets. This
        /// lets an omitted value be told apart from one passed as 0, false or null; for example,
        /// PageSize omitted and PageSize 0 both read as 0, but only the second sets the flag.
        /// </summary>
        private List<EvtetoPolicyModel.RowListField> _RowListFields;
        private bool _RowListFieldsSpecified;
        private EvtetoPolicyModel.Legend _Legend;
        private bool _LegendSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Number of rows per grid page. The int default of 0 is what the getter returns when the
        /// parameter is omitted.
        /// </summary>
        private int _PageSize;
        private bool _PageSizeSpecified;
        private string _DrilldownId;
        private bool _DrilldownIdSpecified;
        private List<EvtetoPolicyModel.Icon> _Icons;
        private bool _IconsSpecified;
        private List<EvtetoPolicyModel.Datasource> _Datasources;
        private bool _DatasourcesSpecified;
        private EvtetoPolicyModel.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private bool _Shared;
        private bool _SharedSpecified;
        /// <summary>
        /// Columns the widget spans. The parameter text says a row of widgets totals 12, so with a
        /// span of 4 three widgets fit in one row and a fourth wraps to the next row.
        /// </summary>
        private int _Span;
        private bool _SpanSpecified;
        private bool _IsDrilldown;
        private bool _IsDrilldownSpecified;
        private List<string> _Filters;
        private bool _FiltersSpecified;
        private bool _ShowHeader;
        private bool _ShowHeaderSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvtetoPolicyModel.Tag> _Tags;
        private bool _TagsSpecified;
        private string _Condition;
        private bool _ConditionSpecified;
        private List<EvtetoPolicyModel.WidgetPlotConfiguration> _PlotConfigs;
        private bool _PlotConfigsSpecified;
        private List<EvtetoPolicyModel.ColumnItem> _Columns;
        private bool _ColumnsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Weight;
        private bool _WeightSpecified;
        /// <summary>
        /// When omitted, this field reads 0 and its flag stays false.
        /// </summary>
        private int _Rowspan;
        private bool _RowspanSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Backs the VarFilter parameter. The field and parameter names differ, so a search for
        /// Filter will not find the parameter name.
        /// </summary>
        private string _Filter;
        private bool _FilterSpecified;
        private bool _FilterValueRequired;
        private bool _FilterValueRequiredSpecified;
        private EvtetoPolicyModel.Footer _Footer;
        private bool _FooterSpecified;
        private List<EvtetoPolicyModel.DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified;
        private EvtetoPolicyModel.FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// <para type="description">Row list fields</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvtetoPolicyModel.RowListField> RowListFields {
            get { return _RowListFields; }
            set { _RowListFields = value; _RowListFieldsSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Optional legend to use when displaying chart data</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvtetoPolicyModel.Legend Legend {
            get { return _Legend; }
            set { _Legend = value; _LegendSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Description</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Number of rows to show per page. If additional rows are available, the grid widget will show page navigation buttons below the table.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int PageSize {
            get { return _PageSize; }
            set { _PageSize = value; _PageSizeSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Widget definition that should open on entity click in grid table. entity_id will be passed. Table column's navigation property value will be used to create the drilldown widget with that entity_id. Deprecated in 3.0 - use drill_in in each column instead.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DrilldownId {
            get { return _DrilldownId; }
            set { _DrilldownId = value; _DrilldownIdSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Optional icon to display in the upper left hand corner of widget</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.Icon> Icons {
            get { return _Icons; }
            set { _Icons = value; _IconsSpecified = true; }
        }
        /// <summary>
        /// <para type="description">If datasource is Realtime stats source than user must provide list of member and a list of path attributes as relative path</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.Datasource> Datasources {
            get { return _Datasources; }
            set { _Datasources = value; _DatasourcesSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Widget Self link</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvtetoPolicyModel.SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Indicator of shared widget</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Shared {
            get { return _Shared; }
            set { _Shared = value; _SharedSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Number of dashboard columns the widget should span. Must total 12 across a row of widgets. If exceeded, the additional widgets will wrap to the next row.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Span {
            get { return _Span; }
            set { _Span = value; _SpanSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Indicator of drilldown widget</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool IsDrilldown {
            get { return _IsDrilldown; }
            set { _IsDrilldown = value; _IsDrilldownSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Option to list of variables or filters attributes which will be serialized into separate query string e.g. server=ppp&amp;server=jj in case user bookmark the dashboard link</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Filters {
            get { return _Filters; }
            set { _Filters = value; _FiltersSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Whether to show the table header</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool ShowHeader {
            get { return _ShowHeader; }
            set { _ShowHeader = value; _ShowHeaderSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Defines a human readable name for the resource of type string</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Condition to be applied on widget data. This is EL string representation of widget condition e.g $total &lt; 5 for total datapoints published on realtime stats source. These condition will be combined against user selected condition $total &lt; 5 &amp;&amp; $user_condition</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Condition {
            get { return _Condition; }
            set { _Condition = value; _ConditionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">These configuration is only applicable if user select to draw widget as chart option.Configuration that will be applied on plot chart. Multiple configurations are possible for a widget. e.g If Table chart row size if 5 line chart will have 5 points. A user can add a bar chart configuration as well where bar chart everage field is 3 that mean avg(from adjacent 3 points) of line chart and display that in bar.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.WidgetPlotConfiguration> PlotConfigs {
            get { return _PlotConfigs; }
            set { _PlotConfigs = value; _PlotConfigsSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Columns to display in grid</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvtetoPolicyModel.ColumnItem> Columns {
            get { return _Columns; }
            set { _Columns = value; _ColumnsSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Defines the original type used to create this subclass. This enables JSON payload for subclasses to be parsed correctly.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Weight of the widget.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Weight {
            get { return _Weight; }
            set { _Weight = value; _WeightSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Number of rows the widget should span on one column. If not specified, widget will span one row only.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Rowspan {
            get { return _Rowspan; }
            set { _Rowspan = value; _RowspanSpecified = true; }
        }
        /// <summary>
        /// <para type="description">The _revision property describes the current revision of the resource. To prevent clients from overwriting each other's changes, PolicyResources supports optimistic locking. This property must be provided in order for an update to be processed. For read operations, this property is only required inside the widget configuration.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Widget data filter e.g widget data should always have filter param policy-spec=policy. This filter will be always on top of applied user selected filters e.g ?policy-spec=policy&amp;server=blr then only that widget data will be rendered.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string VarFilter {
            get { return _Filter; }
            set { _Filter = value; _FilterSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Should we draw widget only when required filter has some value else display message to user.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool FilterValueRequired {
            get { return _FilterValueRequired; }
            set { _FilterValueRequired = value; _FilterValueRequiredSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Footer data if provided by user or system it will be displayed in the footer of the widget</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvtetoPolicyModel.Footer Footer {
            get { return _Footer; }
            set { _Footer = value; _FooterSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Default Filter value if default values are defined then specific widget data filters are no loger needed to be added in sectin definition, All widget data api request will have additional variable filter which we will pass from dashboard while loading.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvtetoPolicyModel.DefaultFilterValue> DefaultFilterValue {
            get { return _DefaultFilterValue; }
            set { _DefaultFilterValue = value; _DefaultFilterValueSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Optional field for all floating widget by default it is added as breadcrumb widget</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvtetoPolicyModel.FeatureSet FeatureSet {
            get { return _FeatureSet; }
            set { _FeatureSet = value; _FeatureSetSpecified = true; }
        }
        /// <summary>
        /// <para type="description">Widget identifier</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        /// <summary>
        /// Runs once per input record and writes at most one GridConfiguration.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GridConfiguration");
            var outValue = new EvteTo.Bindings.Nsx.Policy.Model.GridConfiguration();
            if (_RowListFieldsSpecified) {
                outValue.RowListFields = RowListFields;
            }
            if (_LegendSpecified) {
                outValue.Legend = Legend;
            }
            if (_DescriptionSpecified) {
                outValue.Description = Description;
            }
            if (_PageSizeSpecified) {
                outValue.PageSize = PageSize;
            }
            if (_DrilldownIdSpecified) {
                outValue.DrilldownId = DrilldownId;
            }
            if (_IconsSpecified) {
                outValue.Icons = Icons;
            }
            if (_DatasourcesSpecified) {
                outValue.Datasources = Datasources;
            }
            if (_SelfSpecified) {
                outValue.Self = Self;
            }
            if (_SharedSpecified) {
                outValue.Shared = Shared;
            }
            if (_SpanSpecified) {
                outValue.Span = Span;
            }
            if (_IsDrilldownSpecified) {
                outValue.IsDrilldown = IsDrilldown;
            }
            if (_FiltersSpecified) {
                outValue.Filters = Filters;
            }
            if (_ShowHeaderSpecified) {
                outValue.ShowHeader = ShowHeader;
            }
            if (_DisplayNameSpecified) {
                outValue.DisplayName = DisplayName;
            }
            if (_TagsSpecified) {
                outValue.Tags = Tags;
            }
            if (_ConditionSpecified) {
                outValue.Condition = Condition;
            }
            if (_PlotConfigsSpecified) {
                outValue.PlotConfigs = PlotConfigs;
            }
            if (_ColumnsSpecified) {
                outValue.Columns = Columns;
            }
            if (_ResourceTypeSpecified) {
                outValue.ResourceType = ResourceType;
            }
            if (_WeightSpecified) {
                outValue.Weight = Weight;
            }
            if (_RowspanSpecified) {
                outValue.Rowspan = Rowspan;
            }
            if (_RevisionSpecified) {
                outValue.Revision = Revision;
            }
            if (_FilterSpecified) {
                outValue.VarFilter = VarFilter;
            }
            if (_FilterValueRequiredSpecified) {
                outValue.FilterValueRequired = FilterValueRequired;
            }
            if (_FooterSpecified) {
                outValue.Footer = Footer;
            }
            if (_DefaultFilterValueSpecified) {
                outValue.DefaultFilterValue = DefaultFilterValue;
            }
            if (_FeatureSetSpecified) {
                outValue.FeatureSet = FeatureSet;
            }
            if (_IdSpecified) {
                outValue.Id = Id;
            }
            var valids = outValue.Validate();
            // A null or empty result means the object passed validation.
            if (valids != null && valids.Any()) {
                // Each problem becomes its own InvalidArgument error, with the validation result
                // as the target object, so a caller can inspect which rule failed.
                foreach(var valid in valids) {
                    base.WriteError(new ErrorRecord(new ArgumentException(valid.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, valid));
                }
                // Thrown only after all errors are written. It stops the command so no object
                // reaches the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing.
            base.WriteObject(outValue);
        }
    }
}
