using System;
using System.Linq;

using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Collections.Generic;


    /// 
    ///Creates a new object of type LabelValueConfiguration.
    /// 
    ///The Initialize-LabelValueConfiguration cmdlet creates a new object of type 
    ///LabelValueConfiguration.
    ///
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "LabelValueConfiguration", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LabelValueConfiguration))]
    public class InitializeLabelValueConfiguration : System.Management.Automation.PSCmdlet
    {
        
        /// <summary>
        /// Each backing field is paired with a Specified flag, because value-type defaults such as
        /// false or 0 cannot show whether the caller actually passed the parameter.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Legend;
        /// <summary>
        /// This flag is set only by the Legend setter. Binding a parameter, even to null, sets it
        /// to true; leaving the parameter out keeps it false.
        /// </summary>
        private bool _LegendSpecified;
        private 
        string _Description;
        private bool _DescriptionSpecified;
        private 
        string _DrilldownId;
        private bool _DrilldownIdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Icon> _Icons;
        private bool _IconsSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> _Datasources;
        private bool _DatasourcesSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// The default here is false, which looks exactly like a caller passing false. Only
        /// _SharedSpecified tells the two cases apart.
        /// </summary>
        private 
        bool _Shared;
        private bool _SharedSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.PropertyItem> _Properties;
        private bool _PropertiesSpecified;
        /// <summary>
        /// The default here is 0, which looks exactly like an explicit 0. Only _SpanSpecified tells
        /// the two cases apart.
        /// </summary>
        private 
        int _Span;
        private bool _SpanSpecified;
        private 
        bool _IsDrilldown;
        private bool _IsDrilldownSpecified;
        private List<
        string> _Filters;
        private bool _FiltersSpecified;
        private 
        bool _ShowHeader;
        private bool _ShowHeaderSpecified;
        private 
        string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private 
        string _Condition;
        private bool _ConditionSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> _PlotConfigs;
        private bool _PlotConfigsSpecified;
        private 
        string _Navigation;
        private bool _NavigationSpecified;
        private 
        EvteTo.Bindings.Nsx.Policy.Model.LabelValueConfiguration.SubTypeEnum _SubType;
        private bool _SubTypeSpecified;
        private 
        string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Weight, Rowspan and Revision all default to 0. Only their Specified flags show whether
        /// the caller actually supplied a value.
        /// </summary>
        private 
        int _Weight;
        private bool _WeightSpecified;
        private 
        int _Rowspan;
        private bool _RowspanSpecified;
        private 
        int _Revision;
        private bool _RevisionSpecified;
        private 
        string _Filter;
        private bool _FilterSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Layout _Layout;
        private bool _LayoutSpecified;
        private 
        bool _FilterValueRequired;
        private bool _FilterValueRequiredSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Footer _Footer;
        private bool _FooterSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified;
        private 
        string _Id;
        private bool _IdSpecified;
        
        /// 
        ///Describes styling like a number format or bar graph.
        /// 
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend {
            get {
                return this._Legend;
            }
            set {
                this._Legend = value;
                this._LegendSpecified = true;
            }
        }

        /// 
        ///Longer description of this config.
        /// 
        [Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// 
        ///The id of the secondary aggregation widget configuration against which this widget configuration would be drilled down.
        /// 
        [Parameter(Mandatory = false)]
        public System.String DrilldownId {
            get {
                return this._DrilldownId;
            }
            set {
                this._DrilldownId = value;
                this._DrilldownIdSpecified = true;
            }
        }

        /// 
        ///List of optional icon definitions that can be shown along with this label/value widget.
        /// 
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons {
            get {
                return this._Icons;
            }
            set {
                this._Icons = value;
                this._IconsSpecified = true;
            }
        }

        /// 
        ///Information about what needs to be fetched and how to fetch when the aggregations and/or compositions are being done in search backend.
        /// 
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources {
            get {
                return this._Datasources;
            }
            set {
                this._Datasources = value;
                this._DatasourcesSpecified = true;
            }
        }

        /// 
        ///Contains references to the APIs which may be used to query.
        /// 
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// 
        ///Indicates whether the config is private or public.
        /// 
        [Parameter(Mandatory = false)]
        public System.Boolean Shared {
            get {
                return this._Shared;
            }
            set {
                this._Shared = value;
                this._SharedSpecified = true;
            }
        }

        /// 
        ///List of the properties whose values are displayed for each target-object.
        /// 
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.PropertyItem> Properties {
            get {
                return this._Properties;
            }
            set {
                this._Properties = value;
                this._PropertiesSpecified = true;
            }
        }

        /// 
        ///The total number of columns in the dashboard to which this widgetconfiguration can span into.
        /// 
        [Parameter(Mandatory = false)]
        public System.Int32 Span {
            get {
                return this._Span;
            }
            set {
                this._Span = value;
                this._SpanSpecified = true;
            }
        }

        /// 
        ///To indicate whether a widgetconfiguration is to be displayed when opened as a drilldown.
        /// 
        [Parameter(Mandatory = false)]
        public System.Boolean IsDrilldown {
            get {
                return this._IsDrilldown;
            }
            set {
                this._IsDrilldown = value;
                this._IsDrilldownSpecified = true;
            }
        }

        /// 
        ///List of filters to be applied on top of base filter defined above.
        /// 
        [Parameter(Mandatory = false)]
        public List<System.String> Filters {
            get {
                return this._Filters;
            }
            set {
                this._Filters = value;
                this._FiltersSpecified = true;
            }
        }

        /// 
        ///To indicate whether the widget will have a header or from where the widget will be rendered depending on what is meant by header in the widget.
        /// 
        [Parameter(Mandatory = false)]
        public System.Boolean ShowHeader {
            get {
                return this._ShowHeader;
            }
            set {
                this._ShowHeader = value;
                this._ShowHeaderSpecified = true;
            }
        }

        /// 
        ///The name to be used for display of this config.
        /// 
        [Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// 
        ///Tags which can be used to group configs together from UI for better display.
        /// 
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// 
        ///Condition to be applied in drilldown navigation from grid widget(caller) to next configuration(callee).
        /// 
        [Parameter(Mandatory = false)]
        public System.String Condition {
            get {
                return this._Condition;
            }
            set {
                this._Condition = value;
                this._ConditionSpecified = true;
            }
        }

        /// 
        ///List of plot configurations for a widget.
        /// 
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs {
            get {
                return this._PlotConfigs;
            }
            set {
                this._PlotConfigs = value;
                this._PlotConfigsSpecified = true;
            }
        }

        /// 
        ///The widgetconfiguration id to which the this config will navigate if the grid widget that uses this configuration is drilled down.
        /// 
        [Parameter(Mandatory = false)]
        public System.String Navigation {
            get {
                return this._Navigation;
            }
            set {
                this._Navigation = value;
                this._NavigationSpecified = true;
            }
        }

        /// 
        ///The way to interpret the value.
        /// 
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LabelValueConfiguration.SubTypeEnum SubType {
            get {
                return this._SubType;
            }
            set {
                this._SubType = value;
                this._SubTypeSpecified = true;
            }
        }

        /// 
        ///Resource type to which this configuration is applicable.
        /// 
        [Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// 
        ///Describes the weight/importance of certain configtypes to be shown on dashboard.
        /// 
        [Parameter(Mandatory = false)]
        public System.Int32 Weight {
            get {
                return this._Weight;
            }
            set {
                this._Weight = value;
                this._WeightSpecified = true;
            }
        }

        /// 
        ///Rowspan is setting each property row height of LAG/Grid Widget.
        /// 
        [Parameter(Mandatory = false)]
        public System.Int32 Rowspan {
            get {
                return this._Rowspan;
            }
            set {
                this._Rowspan = value;
                this._RowspanSpecified = true;
            }
        }

        /// 
        ///Integer revision of this configuration.
        /// 
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// 
        ///Filter condition in DSL format.
        /// 
        [Parameter(Mandatory = false)]
        public System.String VarFilter {
            get {
                return this._Filter;
            }
            set {
                this._Filter = value;
                this._FilterSpecified = true;
            }
        }

        /// 
        ///Layout definition of this configuration.
        /// 
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Layout Layout {
            get {
                return this._Layout;
            }
            set {
                this._Layout = value;
                this._LayoutSpecified = true;
            }
        }

        /// 
        ///indicates whether drilldown depends on grid things in header filter.
        /// 
        [Parameter(Mandatory = false)]
        public System.Boolean FilterValueRequired {
            get {
                return this._FilterValueRequired;
            }
            set {
                this._FilterValueRequired = value;
                this._FilterValueRequiredSpecified = true;
            }
        }

        /// 
        ///Footer Definition of this configuration.
        /// 
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer {
            get {
                return this._Footer;
            }
            set {
                this._Footer = value;
                this._FooterSpecified = true;
            }
        }

        /// 
        ///Default Value in header.
        /// 
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue {
            get {
                return this._DefaultFilterValue;
            }
            set {
                this._DefaultFilterValue = value;
                this._DefaultFilterValueSpecified = true;
            }
        }

        /// 
        ///Contain a collection of operators and the actions enabled for all operators.
        /// 
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet {
            get {
                return this._FeatureSet;
            }
            set {
                this._FeatureSet = value;
                this._FeatureSetSpecified = true;
            }
        }

        /// 
        ///Identifier of this configuration.
        /// 
        [Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Builds a new LabelValueConfiguration, checks it, and writes it to the pipeline only if
        /// no validation result comes back.
        /// </summary>
        protected override void ProcessRecord()
        {            
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LabelValueConfiguration");

            EvteTo.Bindings.Nsx.Policy.Model.LabelValueConfiguration resultItem =                    new EvteTo.Bindings.Nsx.Policy.Model.LabelValueConfiguration();
            if (_LegendSpecified) {
                resultItem.Legend = this.Legend;
            }
            if (_DescriptionSpecified) {
                resultItem.Description = this.Description;
            }
            if (_DrilldownIdSpecified) {
                resultItem.DrilldownId = this.DrilldownId;
            }
            if (_IconsSpecified) {
                resultItem.Icons = this.Icons;
            }
            if (_DatasourcesSpecified) {
                resultItem.Datasources = this.Datasources;
            }
            if (_SelfSpecified) {
                resultItem.Self = this.Self;
            }
            if (_SharedSpecified) {
                resultItem.Shared = this.Shared;
            }
            if (_PropertiesSpecified) {
                resultItem.Properties = this.Properties;
            }
            if (_SpanSpecified) {
                resultItem.Span = this.Span;
            }
            if (_IsDrilldownSpecified) {
                resultItem.IsDrilldown = this.IsDrilldown;
            }
            if (_FiltersSpecified) {
                resultItem.Filters = this.Filters;
            }
            if (_ShowHeaderSpecified) {
                resultItem.ShowHeader = this.ShowHeader;
            }
            if (_DisplayNameSpecified) {
                resultItem.DisplayName = this.DisplayName;
            }
            if (_TagsSpecified) {
                resultItem.Tags = this.Tags;
            }
            if (_ConditionSpecified) {
                resultItem.Condition = this.Condition;
            }
            if (_PlotConfigsSpecified) {
                resultItem.PlotConfigs = this.PlotConfigs;
            }
            if (_NavigationSpecified) {
                resultItem.Navigation = this.Navigation;
            }
            if (_SubTypeSpecified) {
                resultItem.SubType = this.SubType;
            }
            if (_ResourceTypeSpecified) {
                resultItem.ResourceType = this.ResourceType;
            }
            if (_WeightSpecified) {
                resultItem.Weight = this.Weight;
            }
            if (_RowspanSpecified) {
                resultItem.Rowspan = this.Rowspan;
            }
            if (_RevisionSpecified) {
                resultItem.Revision = this.Revision;
            }
            if (_FilterSpecified) {
                resultItem.VarFilter = this.VarFilter;
            }
            if (_LayoutSpecified) {
                resultItem.Layout = this.Layout;
            }
            if (_FilterValueRequiredSpecified) {
                resultItem.FilterValueRequired = this.FilterValueRequired;
            }
            if (_FooterSpecified) {
                resultItem.Footer = this.Footer;
            }
            if (_DefaultFilterValueSpecified) {
                resultItem.DefaultFilterValue = this.DefaultFilterValue;
            }
            if (_FeatureSetSpecified) {
                resultItem.FeatureSet = this.FeatureSet;
            }
            if (_IdSpecified) {
                resultItem.Id = this.Id;
            }

            var require = resultItem.Validate();
            // A null result and an empty result both mean the object passed. Only a non-empty
            // sequence counts as failure.
            if (require != null && require.Any()) {
                // Every failure is written as its own non-terminating error with category
                // InvalidArgument. The validation result is attached as the target object, so the
                // caller can see each problem, not just the first.
                foreach (var validationResult in require)
                {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // After reporting the errors, this throw stops the record. WriteObject is then
                // never reached, so an object that failed validation is never emitted.
                throw new System.ArgumentException();
            }

            // This line is reached only when validation produced no results.
            this.WriteObject(resultItem);
        }
    }
}
