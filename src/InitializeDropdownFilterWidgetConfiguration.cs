/*
 * Builds one DropdownFilterWidgetConfiguration model object from the parameters bound on a
 * PowerShell call and writes it to the pipeline. Each parameter property stores its value in a
 * backing field and raises a matching Specified flag. ProcessRecord copies only the flagged values
 * onto a new model, so a parameter left out keeps whatever the model starts with. It then runs the
 * model's own Validate: failures are reported as error records and the call ends with an
 * exception, otherwise the object is emitted. Legend can come from the pipeline, so ProcessRecord
 * runs once per piped value.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using ConfirmImpact = System.Management.Automation.ConfirmImpact;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    ///  Cmdlet to create an object of type DropdownFilterWidgetConfiguration
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DropdownFilterWidgetConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new[] {typeof(DropdownFilterWidgetConfiguration) })]
    public class InitializeDropdownFilterWidgetConfiguration : PSCmdlet {
        // Every parameter is held as a value field plus a Specified flag. The flag, not the value,
        // records whether the caller supplied the parameter. This matters for bools, ints and
        // references: -Shared:$false or -Span 0 equals the field's default, yet the raised flag
        // still gets it copied onto the model. An omitted parameter is never copied.
        private Legend _Legend;
        private bool _LegendSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private string _DrilldownId;
        private bool _DrilldownIdSpecified;
        private System.Collections.Generic.List<Icon> _Icons;
        private bool _IconsSpecified;
        private System.Collections.Generic.List<Datasource> _Datasources;
        private bool _DatasourcesSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private bool _Shared;
        private bool _SharedSpecified;
        private int _Span;
        private bool _SpanSpecified;
        private bool _IsDrilldown;
        private bool _IsDrilldownSpecified;
        private string _DefaultValue;
        private bool _DefaultValueSpecified;
        private System.Collections.Generic.List<string> _Filters;
        private bool _FiltersSpecified;
        private bool _ShowHeader;
        private bool _ShowHeaderSpecified;
        private DropdownFilterPlotConfiguration _DropdownFilterPlotConfig;
        private bool _DropdownFilterPlotConfigSpecified;
        private System.Collections.Generic.List<StaticFilter> _StaticFilters;
        private bool _StaticFiltersSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _Condition;
        private bool _ConditionSpecified;
        private System.Collections.Generic.List<WidgetPlotConfiguration> _PlotConfigs;
        private bool _PlotConfigsSpecified;
        private string _StaticFilterCondition;
        private bool _StaticFilterConditionSpecified;
        private string _PlaceholderMsg;
        private bool _PlaceholderMsgSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Weight;
        private bool _WeightSpecified;
        private int _Rowspan;
        private bool _RowspanSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        // Backs the VarFilter parameter and the model's VarFilter property. It has no link to
        // _Filters, the string list behind the Filters parameter.
        private string _Filter;
        private bool _FilterSpecified;
        private bool _FilterValueRequired;
        private bool _FilterValueRequiredSpecified;
        private string _Alias;
        private bool _AliasSpecified;
        private Footer _Footer;
        private bool _FooterSpecified;
        private System.Collections.Generic.List<DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified;
        private FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified;
        private string _Id;
        private bool _IdSpecified;
        private DropdownItem _DropdownItem;
        private bool _DropdownItemSpecified;

        // This is the only parameter that binds from pipeline input. PowerShell calls
        // ProcessRecord once per piped object, so piping two Legend objects yields two separate
        // configurations. Each carries the other parameters exactly as they were bound on the
        // command line.
        [Parameter(Mandatory=false, ValueFromPipeline=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend {
            get {
                return _Legend;
            }
            set {
                _Legend = value;
                _LegendSpecified = true;
            }
        }
        
        /// <summary>
        /// Description of this resource 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        
        /// <summary>
        /// You can specify widget ID to create drilldown link 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DrilldownId {
            get {
                return _DrilldownId;
            }
            set {
                _DrilldownId = value;
                _DrilldownIdSpecified = true;
            }
        }
        
        // Lists are assigned as given. Setting one, even to null, raises its flag, so
        // ProcessRecord then copies that list or null onto the model.
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons {
            get {
                return _Icons;
            }
            set {
                _Icons = value;
                _IconsSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources {
            get {
                return _Datasources;
            }
            set {
                _Datasources = value;
                _DatasourcesSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        
        /// <summary>
        /// widget configuration belongs to system or shared 
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool Shared {
            get {
                return _Shared;
            }
            set {
                _Shared = value;
                _SharedSpecified = true;
            }
        }
        
        // Span, Weight, Rowspan and Revision are plain ints and the cmdlet does no range check of
        // its own. Any limit on them is applied only by the model's Validate call in
        // ProcessRecord.
        [Parameter(Mandatory=false)]
        public int Span {
            get {
                return _Span;
            }
            set {
                _Span = value;
                _SpanSpecified = true;
            }
        }
        
        /// <summary>
        /// Set to true if widget links to other view
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool IsDrilldown {
            get {
                return _IsDrilldown;
            }
            set {
                _IsDrilldown = value;
                _IsDrilldownSpecified = true;
            }
        }
        
        /// <summary>
        /// The default filter value when the view is loaded
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DefaultValue {
            get {
                return _DefaultValue;
            }
            set {
                _DefaultValue = value;
                _DefaultValueSpecified = true;
            }
        }
        
        // A list of strings, separate from the single-string VarFilter parameter further down. The
        // two are copied independently.
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<string> Filters {
            get {
                return _Filters;
            }
            set {
                _Filters = value;
                _FiltersSpecified = true;
            }
        }
        
        /// <summary>
        /// Whether this widget needs to display label
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool ShowHeader {
            get {
                return _ShowHeader;
            }
            set {
                _ShowHeader = value;
                _ShowHeaderSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DropdownFilterPlotConfiguration DropdownFilterPlotConfig {
            get {
                return _DropdownFilterPlotConfig;
            }
            set {
                _DropdownFilterPlotConfig = value;
                _DropdownFilterPlotConfigSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.StaticFilter> StaticFilters {
            get {
                return _StaticFilters;
            }
            set {
                _StaticFilters = value;
                _StaticFiltersSpecified = true;
            }
        }
        
        /// <summary>
        /// Defines a customized name for intent-based object. It will auto-generate a name if not specified 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user 
        /// </summary>
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public string Condition {
            get {
                return _Condition;
            }
            set {
                _Condition = value;
                _ConditionSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs {
            get {
                return _PlotConfigs;
            }
            set {
                _PlotConfigs = value;
                _PlotConfigsSpecified = true;
            }
        }
        
        /// <summary>
        /// Static filter condition map, key is the static filter name 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string StaticFilterCondition {
            get {
                return _StaticFilterCondition;
            }
            set {
                _StaticFilterCondition = value;
                _StaticFilterConditionSpecified = true;
            }
        }
        
        /// <summary>
        /// The watermark to be shown for the drop down filter 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string PlaceholderMsg {
            get {
                return _PlaceholderMsg;
            }
            set {
                _PlaceholderMsg = value;
                _PlaceholderMsgSpecified = true;
            }
        }
        
        /// <summary>
        /// Only certain widget plots are eligible for different features and therefore contrain network resource type to this widget model 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public int Weight {
            get {
                return _Weight;
            }
            set {
                _Weight = value;
                _WeightSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public int Rowspan {
            get {
                return _Rowspan;
            }
            set {
                _Rowspan = value;
                _RowspanSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        
        /// <summary>
        /// Filter which the widget applies to 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string VarFilter {
            get {
                return _Filter;
            }
            set {
                _Filter = value;
                _FilterSpecified = true;
            }
        }
        
        /// <summary>
        /// Indicates whether the widget supports filtering by filter value 
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool FilterValueRequired {
            get {
                return _FilterValueRequired;
            }
            set {
                _FilterValueRequired = value;
                _FilterValueRequiredSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public string Alias {
            get {
                return _Alias;
            }
            set {
                _Alias = value;
                _AliasSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer {
            get {
                return _Footer;
            }
            set {
                _Footer = value;
                _FooterSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue {
            get {
                return _DefaultFilterValue;
            }
            set {
                _DefaultFilterValue = value;
                _DefaultFilterValueSpecified = true;
            }
        }
        
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet {
            get {
                return _FeatureSet;
            }
            set {
                _FeatureSet = value;
                _FeatureSetSpecified = true;
            }
        }
        
        /// <summary>
        /// Opaque identifier for a resource 
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        
        // Takes a DropdownItem object, such as the one written by the InitializeDropdownItem
        // cmdlet in this document.
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DropdownItem DropdownItem {
            get {
                return _DropdownItem;
            }
            set {
                _DropdownItem = value;
                _DropdownItemSpecified = true;
            }
        }
       
        // Runs once per pipeline record, or once if nothing is piped in. The flags are never
        // cleared here, so a flag raised for one record stays raised for later ones. Between
        // records, only values bound from the pipeline change.
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DropdownFilterWidgetConfiguration");
            // A new model is made on each call, so the objects emitted for separate pipeline
            // records are distinct instances.
            var Result = new DropdownFilterWidgetConfiguration();
            // Each guarded copy leaves an omitted property as the model's constructor left it. For
            // example, a call with only -Description 'x' sets Description here and touches nothing
            // else.
            if(_LegendSpecified) {
                Result.Legend = Legend;
            }
            if(_DescriptionSpecified) {
                Result.Description = Description;
            }
            if(_DrilldownIdSpecified) {
                Result.DrilldownId = DrilldownId;
            }
            if(_IconsSpecified) {
                Result.Icons = Icons;
            }
            if(_DatasourcesSpecified) {
                Result.Datasources = Datasources;
            }
            if(_SelfSpecified) {
                Result.Self = Self;
            }
            if(_SharedSpecified) {
                Result.Shared = Shared;
            }
            if(_SpanSpecified) {
                Result.Span = Span;
            }
            if(_IsDrilldownSpecified) {
                Result.IsDrilldown = IsDrilldown;
            }
            if(_DefaultValueSpecified) {
                Result.DefaultValue = DefaultValue;
            }
            if(_FiltersSpecified) {
                Result.Filters = Filters;
            }
            if(_ShowHeaderSpecified) {
                Result.ShowHeader = ShowHeader;
            }
            if(_DropdownFilterPlotConfigSpecified) {
                Result.DropdownFilterPlotConfig = DropdownFilterPlotConfig;
            }
            if(_StaticFiltersSpecified) {
                Result.StaticFilters = StaticFilters;
            }
            if(_DisplayNameSpecified) {
                Result.DisplayName = DisplayName;
            }
            if(_TagsSpecified) {
                Result.Tags = Tags;
            }
            if(_ConditionSpecified) {
                Result.Condition = Condition;
            }
            if(_PlotConfigsSpecified) {
                Result.PlotConfigs = PlotConfigs;
            }
            if(_StaticFilterConditionSpecified) {
                Result.StaticFilterCondition = StaticFilterCondition;
            }
            if(_PlaceholderMsgSpecified) {
                Result.PlaceholderMsg = PlaceholderMsg;
            }
            if(_ResourceTypeSpecified) {
                Result.ResourceType = ResourceType;
            }
            if(_WeightSpecified) {
                Result.Weight = Weight;
            }
            if(_RowspanSpecified) {
                Result.Rowspan = Rowspan;
            }
            if(_RevisionSpecified) {
                Result.Revision = Revision;
            }
            // This guard uses _FilterSpecified, the flag raised by the VarFilter setter.
            if(_FilterSpecified) {
                Result.VarFilter = VarFilter;
            }
            if(_FilterValueRequiredSpecified) {
                Result.FilterValueRequired = FilterValueRequired;
            }
            if(_AliasSpecified) {
                Result.Alias = Alias;
            }
            if(_FooterSpecified) {
                Result.Footer = Footer;
            }
            if(_DefaultFilterValueSpecified) {
                Result.DefaultFilterValue = DefaultFilterValue;
            }
            if(_FeatureSetSpecified) {
                Result.FeatureSet = FeatureSet;
            }
            if(_IdSpecified) {
                Result.Id = Id;
            }
            if(_DropdownItemSpecified) {
                Result.DropdownItem = DropdownItem;
            }
            
           // Validation runs after every copy, so it checks the fully assembled object rather than
           // single parameters.
           var ValidationResult = Result.Validate();
           // A null result and an empty result are both treated as success and fall through to
           // WriteObject.
           if(ValidationResult != null && ValidationResult.Any()) {
               foreach (var r in ValidationResult) {
                   // Each failure becomes its own non-terminating error. It has an empty error id,
                   // the InvalidArgument category, and the validation result itself as target
                   // object, so a caller can see which check failed and why.
                   WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
               }
               // Throwing after the errors stops the cmdlet, so an object that failed validation
               // never reaches the pipeline. The exception has no message; the details are only in
               // the error records written just above.
               throw new System.ArgumentException();
           }
           // Reached only when validation reported nothing. It emits the single configuration
           // object built in this call.
           WriteObject(Result);
        }
    }
}
