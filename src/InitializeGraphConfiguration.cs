namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// <p>Configuration of a graph widget.</p> 
    /// </summary>
    [Cmdlet("Initialize", "GraphConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GraphConfiguration))]
    public class InitializeGraphConfiguration : PSCmdlet {
        /// <remarks>
        /// <p>By default legend will show by widget name.</p> 
        /// </remarks>
        [Parameter (Mandatory = false, ValueFromPipeline = true)]
        public Legend Legend { 
            get { return _Legend;}
            set {
                _Legend = value;
                // Setting the flag here is the only way to tell an explicit value from an unset
                // one, since PowerShell calls a setter only for parameters the caller actually
                // passed.
                _LegendSpecified = true;
            }
        }
        private Legend _Legend;
        /// <summary>
        /// Each Specified flag starts false and only a setter turns it on, so a value of null,
        /// false or 0 alone cannot show whether the caller supplied it.
        /// </summary>
        private bool _LegendSpecified;

        /// <remarks>
        /// <p>Description of the graph.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string Description { 
            get { return _Description;}
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <remarks>
        /// <p>Display xValue in graph tooltip</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public bool DisplayXValue { 
            get { return _DisplayXValue;}
            set {
                _DisplayXValue = value;
                _DisplayXValueSpecified = true;
            }
        }
        /// <summary>
        /// A bool parameter cannot show "unset" by its value, so _DisplayXValueSpecified is the
        /// only record that the caller passed false on purpose.
        /// </summary>
        private bool _DisplayXValue;
        private bool _DisplayXValueSpecified;

        /// <remarks>
        /// <p>Drilldown Id for a graph.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string DrilldownId { 
            get { return _DrilldownId;}
            set {
                _DrilldownId = value;
                _DrilldownIdSpecified = true;
            }
        }
        private string _DrilldownId;
        private bool _DrilldownIdSpecified;

        /// <remarks>
        /// <p>A list of icons defined for this widget.</p> 
        /// <p><b>Min length: </b>1</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<Icon> Icons { 
            get { return _Icons;}
            set {
                _Icons = value;
                _IconsSpecified = true;
            }
        }
        private List<Icon> _Icons;
        private bool _IconsSpecified;

        /// <remarks>
        /// <p>Datasources used by this widget.</p> 
        /// <p><b>Min length: </b>1</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<Datasource> Datasources { 
            get { return _Datasources;}
            set {
                _Datasources = value;
                _DatasourcesSpecified = true;
            }
        }
        private List<Datasource> _Datasources;
        private bool _DatasourcesSpecified;

        /// <remarks>
        /// <p>Link to this resource</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public SelfResourceLink Self { 
            get { return _Self;}
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <remarks>
        /// <p>Defines if the graph is shared between all dashboards. Shared widgets can not be
        /// removed but visible/invisible to each dashboard. Only user defined graphs can
        /// be shared.</p> 
        /// <p><b>Default value: </b>false</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public bool Shared { 
            get { return _Shared;}
            set {
                _Shared = value;
                _SharedSpecified = true;
            }
        }
        /// <summary>
        /// Shared documents a default of false, which matches the bool field's zero value, so only
        /// _SharedSpecified separates an explicit false from an omitted one.
        /// </summary>
        private bool _Shared;
        private bool _SharedSpecified;

        /// <remarks>
        /// <p>Number of boxes to span. Defaults to 1.</p> 
        /// <p><b>Min value: </b>1</p> 
        /// <p><b>Max value: </b>4</p> 
        /// <p><b>Default value: </b>1</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public int Span { 
            get { return _Span;}
            set {
                _Span = value;
                _SpanSpecified = true;
            }
        }
        /// <summary>
        /// The documented range for Span is 1 to 4 with a default of 1, but the field's zero value
        /// is 0, so an unset Span reads as 0 here.
        /// </summary>
        private int _Span;
        private bool _SpanSpecified;

        /// <remarks>
        /// <p>Is the graph a drilldown graph.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public bool IsDrilldown { 
            get { return _IsDrilldown;}
            set {
                _IsDrilldown = value;
                _IsDrilldownSpecified = true;
            }
        }
        private bool _IsDrilldown;
        private bool _IsDrilldownSpecified;

        /// <remarks>
        /// <p>Filters for this widget.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<string> Filters { 
            get { return _Filters;}
            set {
                _Filters = value;
                _FiltersSpecified = true;
            }
        }
        private List<string> _Filters;
        private bool _FiltersSpecified;

        /// <remarks>
        /// <p>Show graph header.</p> 
        /// <p><b>Default value: </b>false</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public bool ShowHeader { 
            get { return _ShowHeader;}
            set {
                _ShowHeader = value;
                _ShowHeaderSpecified = true;
            }
        }
        private bool _ShowHeader;
        private bool _ShowHeaderSpecified;

        /// <remarks>
        /// <p>Name of this graph.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string DisplayName { 
            get { return _DisplayName;}
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <remarks>
        /// <p>Graph definition of the datasource timeseries graph.</p> 
        /// </remarks>
        [Parameter (Mandatory = true)]
        public List<GraphDefinition> Graphs { 
            get { return _Graphs;}
            set {
                _Graphs = value;
                _GraphsSpecified = true;
            }
        }
        private List<GraphDefinition> _Graphs;
        private bool _GraphsSpecified;

        /// <remarks>
        /// <p>Axes properties.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public Axes Axes { 
            get { return _Axes;}
            set {
                _Axes = value;
                _AxesSpecified = true;
            }
        }
        private Axes _Axes;
        private bool _AxesSpecified;

        /// <remarks>
        /// <p>Tags associated with the Resource.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<Tag> Tags { 
            get { return _Tags;}
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <remarks>
        /// <p>Defines the x-value type.</p> 
        /// <p><b>Default value: </b>int</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public GraphConfiguration.XValueTypeEnum XValueType { 
            get { return _XValueType;}
            set {
                _XValueType = value;
                _XValueTypeSpecified = true;
            }
        }
        private GraphConfiguration.XValueTypeEnum _XValueType;
        private bool _XValueTypeSpecified;

        /// <remarks>
        /// <p>UI JavaScript code evaluated to determine whether to use this graph or not based
        /// on some conditions. This script must evaluate to either true or false showing
        /// whether this graph should be used for provided resources or not. It should
        /// only use <code>resource : {...}</code> which shows all the properties of
        /// resource for evaluation.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string Condition { 
            get { return _Condition;}
            set {
                _Condition = value;
                _ConditionSpecified = true;
            }
        }
        private string _Condition;
        private bool _ConditionSpecified;

        /// <remarks>
        /// <p>List of graph properties individually displayed in a combined chart. Not applicable to chart types other than LINE</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<WidgetPlotConfiguration> PlotConfigs { 
            get { return _PlotConfigs;}
            set {
                _PlotConfigs = value;
                _PlotConfigsSpecified = true;
            }
        }
        private List<WidgetPlotConfiguration> _PlotConfigs;
        private bool _PlotConfigsSpecified;

        /// <remarks>
        /// <p>List of line plot configurations individually displayed in line chart.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<LineChartPlotConfiguration> LineChartPlotConfigs { 
            get { return _LineChartPlotConfigs;}
            set {
                _LineChartPlotConfigs = value;
                _LineChartPlotConfigsSpecified = true;
            }
        }
        private List<LineChartPlotConfiguration> _LineChartPlotConfigs;
        private bool _LineChartPlotConfigsSpecified;

        /// <remarks>
        /// <p>Widget graph sub type to specify extra rendering information for frontend.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public GraphConfiguration.SubTypeEnum SubType { 
            get { return _SubType;}
            set {
                _SubType = value;
                _SubTypeSpecified = true;
            }
        }
        private GraphConfiguration.SubTypeEnum _SubType;
        private bool _SubTypeSpecified;

        /// <remarks>
        /// <p>If specified, newly created selection page would contain the markdown
        /// documentation which should be specified as value of the flag.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string Navigation { 
            get { return _Navigation;}
            set {
                _Navigation = value;
                _NavigationSpecified = true;
            }
        }
        private string _Navigation;
        private bool _NavigationSpecified;

        /// <remarks>
        /// <p>Defines the y-value type.</p> 
        /// <p><b>Default value: </b>int</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public GraphConfiguration.YValueTypeEnum YValueType { 
            get { return _YValueType;}
            set {
                _YValueType = value;
                _YValueTypeSpecified = true;
            }
        }
        private GraphConfiguration.YValueTypeEnum _YValueType;
        private bool _YValueTypeSpecified;

        /// <summary>
        /// ResourceType is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>The ResourceType is used to identify the specialized sub-type of a
        /// resource.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <remarks>
        /// <p>Weight for this widget.</p> 
        /// <p><b>Min value: </b>-2147483648</p> 
        /// <p><b>Max value: </b>2147483647</p> 
        /// <p><b>Default value: </b>0</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public int Weight { 
            get { return _Weight;}
            set {
                _Weight = value;
                _WeightSpecified = true;
            }
        }
        /// <summary>
        /// Weight covers the full int range, so any value passed in is within the documented bounds
        /// and 0 equals the documented default.
        /// </summary>
        private int _Weight;
        private bool _WeightSpecified;

        /// <remarks>
        /// <p>Number of boxes to rowspan. Defaults to 1.</p> 
        /// <p><b>Min value: </b>1</p> 
        /// <p><b>Max value: </b>4</p> 
        /// <p><b>Default value: </b>1</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public int Rowspan { 
            get { return _Rowspan;}
            set {
                _Rowspan = value;
                _RowspanSpecified = true;
            }
        }
        /// <summary>
        /// Rowspan shares Span's documented range of 1 to 4, and an unset field likewise reads as 0
        /// rather than the documented 1.
        /// </summary>
        private int _Rowspan;
        private bool _RowspanSpecified;

        /// <summary>
        /// Revision is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>The _revision property describes the current revision of the resource. To
        /// prevent clients from overwriting each other's changes, PUT operations must
        /// include the current _revision of the resource, which clients should obtain by
        /// issuing a GET operation. If the _revision provided in a PUT request is
        /// missing or stale, the operation will be rejected.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <remarks>
        /// <p>Filter to use to retrieve data, Can contain macros like : this should always
        /// be provided by server, there is no reason for the UI client to use this</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string VarFilter { 
            // The property is exposed as VarFilter while the field keeps the name _Filter, so a
            // search for one name does not find the other.
            get { return _Filter;}
            set {
                _Filter = value;
                _FilterSpecified = true;
            }
        }
        private string _Filter;
        private bool _FilterSpecified;

        /// <remarks>
        /// <p>Defines whether the filter value is required or not.</p> 
        /// <p><b>Default value: </b>true</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public bool FilterValueRequired { 
            get { return _FilterValueRequired;}
            set {
                _FilterValueRequired = value;
                _FilterValueRequiredSpecified = true;
            }
        }
        /// <summary>
        /// FilterValueRequired documents a default of true, but the unset bool field reads false,
        /// so callers must check _FilterValueRequiredSpecified to tell the two apart.
        /// </summary>
        private bool _FilterValueRequired;
        private bool _FilterValueRequiredSpecified;

        /// <remarks>
        /// <p>Footer related properties for chart.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public Footer Footer { 
            get { return _Footer;}
            set {
                _Footer = value;
                _FooterSpecified = true;
            }
        }
        private Footer _Footer;
        private bool _FooterSpecified;

        /// <remarks>
        /// <p>Global default filter values</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<DefaultFilterValue> DefaultFilterValue { 
            get { return _DefaultFilterValue;}
            set {
                _DefaultFilterValue = value;
                _DefaultFilterValueSpecified = true;
            }
        }
        private List<DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified;

        /// <remarks>
        /// <p>Related feature set should be enabled in UI, if not mark this graph as unused
        /// should be displayed.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public FeatureSet FeatureSet { 
            get { return _FeatureSet;}
            set {
                _FeatureSet = value;
                _FeatureSetSpecified = true;
            }
        }
        private FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified;

        /// <summary>
        /// Id is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>Resource id</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <remarks>
        /// <p>Define colors/themes for each plot configuration to be used by the frontend.
        /// List of strings.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<String> GraphsColors { 
            get { return _GraphsColors;}
            set {
                _GraphsColors = value;
                _GraphsColorsSpecified = true;
            }
        }
        private List<String> _GraphsColors;
        private bool _GraphsColorsSpecified;

        /// <summary>
        /// Creating a GraphConfiguration and validating it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GraphConfiguration");
            // The model is created fresh on each pipeline record, so no state carries over from
            // one input object to the next.
            GraphConfiguration model = new GraphConfiguration();
            if(_LegendSpecified)
            {
                model.Legend = Legend;
            }
            if(_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if(_DisplayXValueSpecified)
            {
                model.DisplayXValue = DisplayXValue;
            }
            if(_DrilldownIdSpecified)
            {
                model.DrilldownId = DrilldownId;
            }
            if(_IconsSpecified)
            {
                model.Icons = Icons;
            }
            if(_DatasourcesSpecified)
            {
                model.Datasources = Datasources;
            }
            if(_SelfSpecified)
            {
                model.Self = Self;
            }
            if(_SharedSpecified)
            {
                model.Shared = Shared;
            }
            if(_SpanSpecified)
            {
                model.Span = Span;
            }
            if(_IsDrilldownSpecified)
            {
                model.IsDrilldown = IsDrilldown;
            }
            if(_FiltersSpecified)
            {
                model.Filters = Filters;
            }
            if(_ShowHeaderSpecified)
            {
                model.ShowHeader = ShowHeader;
            }
            if(_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if(_GraphsSpecified)
            {
                model.Graphs = Graphs;
            }
            if(_AxesSpecified)
            {
                model.Axes = Axes;
            }
            if(_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if(_XValueTypeSpecified)
            {
                model.XValueType = XValueType;
            }
            if(_ConditionSpecified)
            {
                model.Condition = Condition;
            }
            if(_PlotConfigsSpecified)
            {
                model.PlotConfigs = PlotConfigs;
            }
            if(_LineChartPlotConfigsSpecified)
            {
                model.LineChartPlotConfigs = LineChartPlotConfigs;
            }
            if(_SubTypeSpecified)
            {
                model.SubType = SubType;
            }
            if(_NavigationSpecified)
            {
                model.Navigation = Navigation;
            }
            if(_YValueTypeSpecified)
            {
                model.YValueType = YValueType;
            }
            if(_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if(_WeightSpecified)
            {
                model.Weight = Weight;
            }
            if(_RowspanSpecified)
            {
                model.Rowspan = Rowspan;
            }
            if(_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if(_FilterSpecified)
            {
                model.VarFilter = VarFilter;
            }
            if(_FilterValueRequiredSpecified)
            {
                model.FilterValueRequired = FilterValueRequired;
            }
            if(_FooterSpecified)
            {
                model.Footer = Footer;
            }
            if(_DefaultFilterValueSpecified)
            {
                model.DefaultFilterValue = DefaultFilterValue;
            }
            if(_FeatureSetSpecified)
            {
                model.FeatureSet = FeatureSet;
            }
            if(_IdSpecified)
            {
                model.Id = Id;
            }
            if(_GraphsColorsSpecified)
            {
                model.GraphsColors = GraphsColors;
            }

            var vresults = model.Validate();
            // The null check comes first because Any() on a null sequence would throw instead of
            // reporting errors.
            if(vresults != null && vresults.Any())
            {
                // Every validation failure is written as its own error record before anything
                // throws, so the caller sees all problems at once, not only the first.
                foreach(var vresult in vresults)
                    WriteError(new ErrorRecord(new ArgumentException(vresult.ErrorMessage), "", ErrorCategory.InvalidArgument, vresult));
                // Throwing after the error records stops this record from reaching WriteObject, so
                // an invalid model is never written to the pipeline.
                throw new ArgumentException();
            }

            // The model is written only when validation returned null or an empty sequence.
            WriteObject(model);
        }
    }
}
