/*
 * Lets a PowerShell user build a FilterWidgetConfiguration model from named parameters, with
 * Legend also bindable from the pipeline. Each setter stores its value in a backing field and
 * raises a matching Specified flag. ProcessRecord then creates a fresh model and copies across
 * only the flagged values. It runs the model's Validate method and either writes each result as an
 * error and throws, or emits the model. The flags are the state shared between parameter binding
 * and ProcessRecord, so a value reaches the model only if it was set through its public setter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "FilterWidgetConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FilterWidgetConfiguration))]
    public class InitializeFilterWidgetConfiguration : PSCmdlet {
        /// <summary>
        /// ValueFromPipeline lets a Legend object piped into the cmdlet bind here; PowerShell then
        /// calls ProcessRecord once per piped object, and each call builds a new model.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend {
            get {
                return _Legend;
            }
            set {
                _Legend = value;
                _LegendSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Legend;
        /// <summary>
        /// Raised only by the Legend setter and never cleared, so once a Legend has been bound it
        /// stays marked as given for every later ProcessRecord call on this cmdlet instance.
        /// </summary>
        private bool _LegendSpecified;
        [Parameter(Mandatory = false)]
        public System.String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private System.String _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory = false)]
        public System.String DrilldownId {
            get {
                return _DrilldownId;
            }
            set {
                _DrilldownId = value;
                _DrilldownIdSpecified = true;
            }
        }
        private System.String _DrilldownId;
        private bool _DrilldownIdSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons {
            get {
                return _Icons;
            }
            set {
                _Icons = value;
                _IconsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Icon> _Icons;
        private bool _IconsSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources {
            get {
                return _Datasources;
            }
            set {
                _Datasources = value;
                _DatasourcesSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> _Datasources;
        private bool _DatasourcesSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Shared is a value type, so its default false cannot tell an omitted parameter from an
        /// explicit -Shared $false; _SharedSpecified makes that distinction, letting ProcessRecord
        /// leave the model's own default untouched when the parameter is absent.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean Shared {
            get {
                return _Shared;
            }
            set {
                _Shared = value;
                _SharedSpecified = true;
            }
        }
        private System.Boolean _Shared;
        private bool _SharedSpecified;
        /// <summary>
        /// No range check is made here; any Int32 that binds, including zero or a negative number,
        /// is copied to the model and left to its Validate call. The same holds for Weight, Rowspan
        /// and Revision.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Span {
            get {
                return _Span;
            }
            set {
                _Span = value;
                _SpanSpecified = true;
            }
        }
        private System.Int32 _Span;
        private bool _SpanSpecified;
        [Parameter(Mandatory = false)]
        public System.Boolean IsDrilldown {
            get {
                return _IsDrilldown;
            }
            set {
                _IsDrilldown = value;
                _IsDrilldownSpecified = true;
            }
        }
        private System.Boolean _IsDrilldown;
        private bool _IsDrilldownSpecified;
        /// <summary>
        /// Filters is a list of strings and is separate from VarFilter, which holds a single
        /// string; each has its own flag and is copied on its own.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<System.String> Filters {
            get {
                return _Filters;
            }
            set {
                _Filters = value;
                _FiltersSpecified = true;
            }
        }
        private List<System.String> _Filters;
        private bool _FiltersSpecified;
        [Parameter(Mandatory = false)]
        public System.Boolean ShowHeader {
            get {
                return _ShowHeader;
            }
            set {
                _ShowHeader = value;
                _ShowHeaderSpecified = true;
            }
        }
        private System.Boolean _ShowHeader;
        private bool _ShowHeaderSpecified;
        [Parameter(Mandatory = false)]
        public System.String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory = false)]
        public System.String Condition {
            get {
                return _Condition;
            }
            set {
                _Condition = value;
                _ConditionSpecified = true;
            }
        }
        private System.String _Condition;
        private bool _ConditionSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs {
            get {
                return _PlotConfigs;
            }
            set {
                _PlotConfigs = value;
                _PlotConfigsSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> _PlotConfigs;
        private bool _PlotConfigsSpecified;
        [Parameter(Mandatory = false)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = false)]
        public System.Int32 Weight {
            get {
                return _Weight;
            }
            set {
                _Weight = value;
                _WeightSpecified = true;
            }
        }
        private System.Int32 _Weight;
        private bool _WeightSpecified;
        [Parameter(Mandatory = false)]
        public System.Int32 Rowspan {
            get {
                return _Rowspan;
            }
            set {
                _Rowspan = value;
                _RowspanSpecified = true;
            }
        }
        private System.Int32 _Rowspan;
        private bool _RowspanSpecified;
        [Parameter(Mandatory = false)]
        public System.Int32 Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// VarFilter is backed by _Filter and _FilterSpecified rather than by fields named after
        /// the property, and ProcessRecord copies it into the model's VarFilter.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String VarFilter {
            get {
                return _Filter;
            }
            set {
                _Filter = value;
                _FilterSpecified = true;
            }
        }
        private System.String _Filter;
        private bool _FilterSpecified;
        [Parameter(Mandatory = false)]
        public System.Boolean FilterValueRequired {
            get {
                return _FilterValueRequired;
            }
            set {
                _FilterValueRequired = value;
                _FilterValueRequiredSpecified = true;
            }
        }
        private System.Boolean _FilterValueRequired;
        private bool _FilterValueRequiredSpecified;
        [Parameter(Mandatory = false)]
        public System.String Alias {
            get {
                return _Alias;
            }
            set {
                _Alias = value;
                _AliasSpecified = true;
            }
        }
        private System.String _Alias;
        private bool _AliasSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer {
            get {
                return _Footer;
            }
            set {
                _Footer = value;
                _FooterSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Footer _Footer;
        private bool _FooterSpecified;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue {
            get {
                return _DefaultFilterValue;
            }
            set {
                _DefaultFilterValue = value;
                _DefaultFilterValueSpecified = true;
            }
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet {
            get {
                return _FeatureSet;
            }
            set {
                _FeatureSet = value;
                _FeatureSetSpecified = true;
            }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified;
        [Parameter(Mandatory = false)]
        public System.String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private System.String _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Each call builds a new model object; what differs between calls is only what the backing
        /// fields and Specified flags hold at that moment.
        /// </summary>
        protected override void ProcessRecord() {

            // Shown only when debug output is enabled, for example with -Debug; it names the
            // source namespace and the model type being built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FilterWidgetConfiguration");

            var _finalModel = new EvteTo.Bindings.Nsx.Policy.Model.FilterWidgetConfiguration();
            // Each block copies one property only when its flag is set. An omitted parameter
            // leaves the model's constructor default in place, so a call with no parameters
            // validates and emits a model equal to a bare new FilterWidgetConfiguration().
            if (_LegendSpecified)
            {
                _finalModel.Legend = Legend;
            }
            if (_DescriptionSpecified)
            {
                _finalModel.Description = Description;
            }
            if (_DrilldownIdSpecified)
            {
                _finalModel.DrilldownId = DrilldownId;
            }
            if (_IconsSpecified)
            {
                _finalModel.Icons = Icons;
            }
            if (_DatasourcesSpecified)
            {
                _finalModel.Datasources = Datasources;
            }
            if (_SelfSpecified)
            {
                _finalModel.Self = Self;
            }
            // Example: passing -Shared $false sets _SharedSpecified, so the model receives false
            // explicitly; omitting -Shared skips this block and keeps whatever value the model
            // constructor gave Shared.
            if (_SharedSpecified)
            {
                _finalModel.Shared = Shared;
            }
            if (_SpanSpecified)
            {
                _finalModel.Span = Span;
            }
            if (_IsDrilldownSpecified)
            {
                _finalModel.IsDrilldown = IsDrilldown;
            }
            if (_FiltersSpecified)
            {
                _finalModel.Filters = Filters;
            }
            if (_ShowHeaderSpecified)
            {
                _finalModel.ShowHeader = ShowHeader;
            }
            if (_DisplayNameSpecified)
            {
                _finalModel.DisplayName = DisplayName;
            }
            if (_TagsSpecified)
            {
                _finalModel.Tags = Tags;
            }
            if (_ConditionSpecified)
            {
                _finalModel.Condition = Condition;
            }
            if (_PlotConfigsSpecified)
            {
                _finalModel.PlotConfigs = PlotConfigs;
            }
            if (_ResourceTypeSpecified)
            {
                _finalModel.ResourceType = ResourceType;
            }
            if (_WeightSpecified)
            {
                _finalModel.Weight = Weight;
            }
            if (_RowspanSpecified)
            {
                _finalModel.Rowspan = Rowspan;
            }
            if (_RevisionSpecified)
            {
                _finalModel.Revision = Revision;
            }
            // The _FilterSpecified flag guards VarFilter, matching the setter that raises it.
            if (_FilterSpecified)
            {
                _finalModel.VarFilter = VarFilter;
            }
            if (_FilterValueRequiredSpecified)
            {
                _finalModel.FilterValueRequired = FilterValueRequired;
            }
            if (_AliasSpecified)
            {
                _finalModel.Alias = Alias;
            }
            if (_FooterSpecified)
            {
                _finalModel.Footer = Footer;
            }
            if (_DefaultFilterValueSpecified)
            {
                _finalModel.DefaultFilterValue = DefaultFilterValue;
            }
            if (_FeatureSetSpecified)
            {
                _finalModel.FeatureSet = FeatureSet;
            }
            if (_IdSpecified)
            {
                _finalModel.Id = Id;
            }

            // Validation runs only after every copy, so it sees the complete model; it returns a
            // collection of results, each read below for its ErrorMessage.
            var _result = _finalModel.Validate();

            // A null result and an empty one are both treated as valid; only a non-empty
            // collection fails the record.
            if(_result != null && _result.Any())
            {
                // WriteError is non-terminating, so every message is reported before the throw
                // below; each ErrorRecord carries an empty error id, the InvalidArgument category
                // and the failing result as its target object.
                foreach (var item in _result)
                {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // The parameterless exception stops processing with a terminating error after the
                // individual messages, so the model is never written in that case.
                throw new ArgumentException();
            }

            // Reached only when validation produced nothing; the model goes to the pipeline as the
            // cmdlet's output, matching the type in the OutputType attribute.
            WriteObject(_finalModel);
        }

    }
}
