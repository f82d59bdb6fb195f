namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Sdk.Nsx.Policy.Initialize;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Returns an initialized 'WidgetConfiguration' object. 
    /// </summary>
    [Cmdlet("Initialize", "WidgetConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.WidgetConfiguration))]
    public class InitializeWidgetConfiguration : PSCmdlet {
    
        /// <summary>
        /// The only parameter here that takes pipeline input. Each piped Legend sets the flag and
        /// triggers another ProcessRecord call.
        /// </summary>
        [Parameter(Mandatory=false, ValueFromPipeline=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend { get {return _Legend;} set { _Legend = value; _LegendSpecified = true;}}
        /// <summary>
        /// Stays null unless bound by name or from the pipeline.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Legend;
        /// <summary>
        /// Once set by one pipeline record, it stays true for the rest of the pipeline.
        /// </summary>
        private bool _LegendSpecified = false;

        /// <summary>
        /// <para type="description">Description includes an estimate of the time window represented in the widget if it has one.The time window represents a range of time stretching back from the current time. For example, if the description includes the phrase 'Last 24 Hours' then the widget represents data from the last 24 hours. If the description does not include any estimate of the time window, then the widget does not represent a fixed size time window.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description { get {return _Description;} set { _Description = value; _DescriptionSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -Description.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified = false;

        /// <summary>
        /// <para type="description">Drilldown ID of the Widget. This drilldown id is used to link to the corresponding drilldown screen. The semantics are specific to the UI Widget. Drilldown pages are identified by the drilldown id. Typically a drilldown page is part of a chaining of a widget state for a specific screen context.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DrilldownId { get {return _DrilldownId;} set { _DrilldownId = value; _DrilldownIdSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -DrilldownId.
        /// </summary>
        private string _DrilldownId;
        private bool _DrilldownIdSpecified = false;

        /// <summary>
        /// <para type="description">List of icons for a widget. For the dashboard, icons can be used to tag widget UI elements. For example Dashboards can be tagged with an appropriate descriptive icon representing specific purpose of the dashboard.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons { get {return _Icons;} set { _Icons = value; _IconsSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -Icons.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Icon> _Icons;
        private bool _IconsSpecified = false;

        /// <summary>
        /// <para type="description">A datasource is used to feed data to a widget. A datasource uniquely identifies the source
        /// of the data for a widget chart. In the future when we introduce specific transformation mechanisms on the
        /// data, query parameters can play a useful role in configuring this transformations.
        /// The combination of a datasource and specific transformation will uniquely define a data chart for a
        /// widget.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources { get {return _Datasources;} set { _Datasources = value; _DatasourcesSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -Datasources.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> _Datasources;
        private bool _DatasourcesSpecified = false;

        /// <summary>
        /// Optional parameter with no help text. It holds a SelfResourceLink object.
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get {return _Self;} set { _Self = value; _SelfSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -Self.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified = false;

        /// <summary>
        /// <para type="description">Flag representing whether the widget configuration is shared across users/tenants or is private to a specific user/tenant. When the widget configuration is shared - a system administrator can configure a specific widget configuration and make it available across all users. 'share' is an end-user facing option and it will be greyed for the end users if the 'featureStates' from the DashboardInfo indicate that the cluster is not capable of Nitrogen. For example this configuration option will be available to be shared in NSX-V environment.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool Shared { get {return _Shared;} set { _Shared = value; _SharedSpecified = true;}}
        /// <summary>
        /// Defaults to false. The flag records whether the caller passed it.
        /// </summary>
        private bool _Shared;
        private bool _SharedSpecified = false;

        /// <summary>
        /// <para type="description">Relative screen width, as a percentage. For example, a span of 50 indicates that the widget takes up about 50%% of screen width. The dashboard grid is comprised of 100 columns. Thus a span of 50 would use up 50 percent of the available column space.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Span { get {return _Span;} set { _Span = value; _SpanSpecified = true;}}
        /// <summary>
        /// Int default 0. For example, a span of 50 is described as half of the 100-column grid.
        /// </summary>
        private int _Span;
        private bool _SpanSpecified = false;

        /// <summary>
        /// <para type="description">Flag representing whether a widget is a drilldown configuration. drillDown Widgets are not directly visible on the Dashboard. The Corresponding drilldown SCreen can be linked via the drilldown id.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool IsDrilldown { get {return _IsDrilldown;} set { _IsDrilldown = value; _IsDrilldownSpecified = true;}}
        /// <summary>
        /// Defaults to false. The flag records whether the caller passed it.
        /// </summary>
        private bool _IsDrilldown;
        private bool _IsDrilldownSpecified = false;

        /// <summary>
        /// <para type="description">List of Entity Filters. The entity filters when not empty are used to restrict the scope for the facts associated with a widget. For example if we have a widget for rule the filters can be used to restrict the scope to a few specific rules.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> Filters { get {return _Filters;} set { _Filters = value; _FiltersSpecified = true;}}
        /// <summary>
        /// The parameter here is Filters, a list. VarFilter below is a separate string held in
        /// _Filter.
        /// </summary>
        private List<string> _Filters;
        private bool _FiltersSpecified = false;

        /// <summary>
        /// <para type="description">Flag representing whether the widget displays its title when it is shown on the Dashboard.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool ShowHeader { get {return _ShowHeader;} set { _ShowHeader = value; _ShowHeaderSpecified = true;}}
        /// <summary>
        /// Defaults to false. The flag records whether the caller passed it.
        /// </summary>
        private bool _ShowHeader;
        private bool _ShowHeaderSpecified = false;

        /// <summary>
        /// <para type="description">Display Name  or Title of the widget. The Display name signifies the title of the widget.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName { get {return _DisplayName;} set { _DisplayName = value; _DisplayNameSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -DisplayName.
        /// </summary>
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;

        /// <summary>
        /// <para type="description">Tags for a widget. Tags can be used to signify structured information about Widgets.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get {return _Tags;} set { _Tags = value; _TagsSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -Tags.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified = false;

        /// <summary>
        /// <para type="description">The conditions expression for a widget as a templatized string. When the conditions expression resolves to true, the widget will be displayed on the dashboard. If there is no expression specified Widget is unconditionally shown on the dashboard</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Condition { get {return _Condition;} set { _Condition = value; _ConditionSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -Condition.
        /// </summary>
        private string _Condition;
        private bool _ConditionSpecified = false;

        /// <summary>
        /// <para type="description">Specifies the chart representation or plotting of the data for a widget. For example a widget that displays the NSGroup details can have two charts, one for showing the
        /// information in a spreadsheet and another for showing it on a map.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs { get {return _PlotConfigs;} set { _PlotConfigs = value; _PlotConfigsSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -PlotConfigs.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> _PlotConfigs;
        private bool _PlotConfigsSpecified = false;

        /// <summary>
        /// <para type="description">Resource Type is used to programmatically identify the type of resource for which the widget continues information</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType { get {return _ResourceType;} set { _ResourceType = value; _ResourceTypeSpecified = true;}}
        /// <summary>
        /// A plain string here, not an enum as in the other cmdlets.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// <para type="description">absolute height from the top of the visual representation of the Dashboard.The dashboard grid is comprised of 100 columns. Thus a weight of 50, 2 rowsSpan, and 20 revision number would mean, occupy 50 column spaces, 2 rows and be places at 20% from the top of the dashboard screen.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Weight { get {return _Weight;} set { _Weight = value; _WeightSpecified = true;}}
        /// <summary>
        /// Int default 0 until bound.
        /// </summary>
        private int _Weight;
        private bool _WeightSpecified = false;

        /// <summary>
        /// <para type="description">Relative screen height, in number of rows. For example, a rowspan of 2 indicates that the widget takes up 2 rows.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Rowspan { get {return _Rowspan;} set { _Rowspan = value; _RowspanSpecified = true;}}
        /// <summary>
        /// Int default 0 until bound.
        /// </summary>
        private int _Rowspan;
        private bool _RowspanSpecified = false;

        /// <summary>
        /// <para type="description">A revision number can be used to track the state of a widget within a dashboard in un-structured environments.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision { get {return _Revision;} set { _Revision = value; _RevisionSpecified = true;}}
        /// <summary>
        /// Int default 0 until bound.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified = false;

        /// <summary>
        /// <para type="description">Optional Filters (Key and Values) that allow users of the Widget to see the actual filters used to refine the data corresponding to the widget</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string VarFilter { get {return _Filter;} set { _Filter = value; _FilterSpecified = true;}}
        /// <summary>
        /// Backs the VarFilter property. The field name does not match the property name, so search
        /// for both names when changing it.
        /// </summary>
        private string _Filter;
        private bool _FilterSpecified = false;

        /// <summary>
        /// <para type="description">Flag representing whether a widget requires a valid filter value to display the dashboard.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool FilterValueRequired { get {return _FilterValueRequired;} set { _FilterValueRequired = value; _FilterValueRequiredSpecified = true;}}
        /// <summary>
        /// Defaults to false. The flag records whether the caller passed it.
        /// </summary>
        private bool _FilterValueRequired;
        private bool _FilterValueRequiredSpecified = false;

        /// <summary>
        /// Optional parameter with no help text. It holds a Footer object.
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer { get {return _Footer;} set { _Footer = value; _FooterSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -Footer.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Footer _Footer;
        private bool _FooterSpecified = false;

        /// <summary>
        /// <para type="description">Default values to be filled in the filters when drilldown/navigateTo resource have similar filters.If both drilldown and navigateTo filter have same key and navigateTo filter is empty, then for the navigateTo resource the filter will take the value of the drilldown filter.</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue { get {return _DefaultFilterValue;} set { _DefaultFilterValue = value; _DefaultFilterValueSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -DefaultFilterValue.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified = false;

        /// <summary>
        /// Optional parameter with no help text. It holds a FeatureSet object.
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet { get {return _FeatureSet;} set { _FeatureSet = value; _FeatureSetSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -FeatureSet.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified = false;

        /// <summary>
        /// <para type="description">Unique id for a resources, generated by the system</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id { get {return _Id;} set { _Id = value; _IdSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -Id.
        /// </summary>
        private string _Id;
        private bool _IdSpecified = false;

        /// <summary>
        /// Runs once per pipeline record. Each bound input is assigned to the result, and every
        /// other property keeps the model's default.
        /// </summary>
        protected override void ProcessRecord() { 
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.WidgetConfiguration");
            // Every property keeps the model's own default until assigned below.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.WidgetConfiguration{};
            if(_LegendSpecified){ result.Legend = this.Legend; }
            if(_DescriptionSpecified){ result.Description = this.Description; }
            if(_DrilldownIdSpecified){ result.DrilldownId = this.DrilldownId; }
            if(_IconsSpecified){ result.Icons = this.Icons; }
            if(_DatasourcesSpecified){ result.Datasources = this.Datasources; }
            if(_SelfSpecified){ result.Self = this.Self; }
            if(_SharedSpecified){ result.Shared = this.Shared; }
            if(_SpanSpecified){ result.Span = this.Span; }
            if(_IsDrilldownSpecified){ result.IsDrilldown = this.IsDrilldown; }
            if(_FiltersSpecified){ result.Filters = this.Filters; }
            if(_ShowHeaderSpecified){ result.ShowHeader = this.ShowHeader; }
            if(_DisplayNameSpecified){ result.DisplayName = this.DisplayName; }
            if(_TagsSpecified){ result.Tags = this.Tags; }
            if(_ConditionSpecified){ result.Condition = this.Condition; }
            if(_PlotConfigsSpecified){ result.PlotConfigs = this.PlotConfigs; }
            if(_ResourceTypeSpecified){ result.ResourceType = this.ResourceType; }
            if(_WeightSpecified){ result.Weight = this.Weight; }
            if(_RowspanSpecified){ result.Rowspan = this.Rowspan; }
            if(_RevisionSpecified){ result.Revision = this.Revision; }
            if(_FilterSpecified){ result.VarFilter = this.VarFilter; }
            if(_FilterValueRequiredSpecified){ result.FilterValueRequired = this.FilterValueRequired; }
            if(_FooterSpecified){ result.Footer = this.Footer; }
            if(_DefaultFilterValueSpecified){ result.DefaultFilterValue = this.DefaultFilterValue; }
            if(_FeatureSetSpecified){ result.FeatureSet = this.FeatureSet; }
            if(_IdSpecified){ result.Id = this.Id; }
            // A null or empty result from Validate is treated as valid.
            IEnumerable<IValidationResult> results = result.Validate();
            // Any() is checked before the loop, so a lazily produced sequence is enumerated more
            // than once.
            if (results != null && results.Any())
            {
                foreach (var r in results) {
                  // Each message becomes a non-terminating error tied to its validation result.
                  WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Ends the cmdlet after reporting. Later piped records are not processed.
                throw new ArgumentException();
            }
            // Emits one object per record when validation passes.
            WriteObject(result);
        }
    }
}
