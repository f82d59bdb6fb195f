/*
 * Assembles a TimeRangeDropdownFilterWidgetConfiguration model from PowerShell parameters and
 * writes it to the pipeline after it passes its own validation. Each setter stores a value and
 * raises a Specified flag. ProcessRecord builds a new model, copies only the flagged values into
 * the property of the same name, runs Validate, and either reports every error and throws or emits
 * the model. Legend is the one parameter that can come from the pipeline, so piping several Legend
 * objects runs ProcessRecord once per object, with one model each. None of the parameters is
 * mandatory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Binding.OpenApi.Model;
using VSAPI = EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed as Initialize-TimeRangeDropdownFilterWidgetConfiguration, outside confirmation
    /// prompts, with the widget model declared as its output type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "TimeRangeDropdownFilterWidgetConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TimeRangeDropdownFilterWidgetConfiguration))]
    public class InitializeTimeRangeDropdownFilterWidgetConfiguration : PSCmdlet
    {
        #region Private Members

        /// <summary>
        /// Like every field below, _Legend has a bool partner set only by its setter; the pair
        /// decides in ProcessRecord whether the value is copied, so an unflagged field never
        /// reaches the model.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Legend;
        private bool _LegendSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private string _DrilldownId;
        private bool _DrilldownIdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Icon> _Icons;
        private bool _IconsSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> _Datasources;
        private bool _DatasourcesSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Shared is a plain bool, not a switch, so callers pass -Shared $true or -Shared $false.
        /// Either sets the flag, and an explicit $false is copied as false rather than treated as
        /// absent.
        /// </summary>
        private bool _Shared;
        private bool _SharedSpecified;
        /// <summary>
        /// Span, Weight, Rowspan and Revision are ints defaulting to 0; for each, an explicit 0
        /// such as -Span 0 is copied as 0, while an omitted one leaves the model's own value.
        /// </summary>
        private int _Span;
        private bool _SpanSpecified;
        private bool _IsDrilldown;
        private bool _IsDrilldownSpecified;
        /// <summary>
        /// DefaultValue is a single string, kept apart from the DefaultFilterValue list further
        /// down; each is copied only to its own model property.
        /// </summary>
        private string _DefaultValue;
        private bool _DefaultValueSpecified;
        /// <summary>
        /// Filters holds a list of strings, distinct from the single-string VarFilter parameter and
        /// from StaticFilters; ProcessRecord copies each independently.
        /// </summary>
        private List<string> _Filters;
        private bool _FiltersSpecified;
        private bool _ShowHeader;
        private bool _ShowHeaderSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.DropdownFilterPlotConfiguration _DropdownFilterPlotConfig;
        private bool _DropdownFilterPlotConfigSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.StaticFilter> _StaticFilters;
        private bool _StaticFiltersSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.TimeRangeFilterInfo _TimeRangeFilterInfo;
        private bool _TimeRangeFilterInfoSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Condition and StaticFilterCondition are independent strings; the cmdlet does not
        /// interpret either and only copies what was given.
        /// </summary>
        private string _Condition;
        private bool _ConditionSpecified;
        /// <summary>
        /// PlotConfigs is a list of plot configurations, separate from the single
        /// DropdownFilterPlotConfig above; both can be given and each is copied to its own
        /// property.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> _PlotConfigs;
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
        /// <summary>
        /// These backing fields keep the name _Filter while the parameter and the model property
        /// are VarFilter, so a search for one name misses the other.
        /// </summary>
        private string _Filter;
        private bool _FilterSpecified;
        private bool _FilterValueRequired;
        private bool _FilterValueRequiredSpecified;
        private string _Alias;
        private bool _AliasSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Footer _Footer;
        private bool _FooterSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified;
        /// <summary>
        /// FeatureSet, Footer and DropdownItem are model objects passed as built; setting one to
        /// $null explicitly still flags it, so null is assigned to the model.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified;
        private string _Id;
        private bool _IdSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.DropdownItem _DropdownItem;
        private bool _DropdownItemSpecified;

        #endregion

        #region Public Members

        /// <summary>
        /// ValueFromPipeline lets a piped object bind here; PowerShell rebinds Legend for each
        /// record and calls ProcessRecord each time, while command-line parameters keep the values
        /// bound once. Piping Legend objects A and B with -DisplayName x gives two models, both
        /// named x, holding A and B respectively. A piped object that cannot be converted to Legend
        /// fails binding for that record.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend
        {
            get { return _Legend; }
            set
            {
                _Legend = value;
                _LegendSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string DrilldownId
        {
            get { return _DrilldownId; }
            set
            {
                _DrilldownId = value;
                _DrilldownIdSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons
        {
            get { return _Icons; }
            set
            {
                _Icons = value;
                _IconsSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources
        {
            get { return _Datasources; }
            set
            {
                _Datasources = value;
                _DatasourcesSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public bool Shared
        {
            get { return _Shared; }
            set
            {
                _Shared = value;
                _SharedSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public int Span
        {
            get { return _Span; }
            set
            {
                _Span = value;
                _SpanSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public bool IsDrilldown
        {
            get { return _IsDrilldown; }
            set
            {
                _IsDrilldown = value;
                _IsDrilldownSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string DefaultValue
        {
            get { return _DefaultValue; }
            set
            {
                _DefaultValue = value;
                _DefaultValueSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<string> Filters
        {
            get { return _Filters; }
            set
            {
                _Filters = value;
                _FiltersSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public bool ShowHeader
        {
            get { return _ShowHeader; }
            set
            {
                _ShowHeader = value;
                _ShowHeaderSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DropdownFilterPlotConfiguration DropdownFilterPlotConfig
        {
            get { return _DropdownFilterPlotConfig; }
            set
            {
                _DropdownFilterPlotConfig = value;
                _DropdownFilterPlotConfigSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.StaticFilter> StaticFilters
        {
            get { return _StaticFilters; }
            set
            {
                _StaticFilters = value;
                _StaticFiltersSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        
        /// <summary>
        /// Accepts a TimeRangeFilterInfo model, such as the output of
        /// Initialize-TimeRangeFilterInfo held in a variable; it is not bound from the pipeline,
        /// which feeds Legend.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TimeRangeFilterInfo TimeRangeFilterInfo
        {
            get { return _TimeRangeFilterInfo; }
            set
            {
                _TimeRangeFilterInfo = value;
                _TimeRangeFilterInfoSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string Condition
        {
            get { return _Condition; }
            set
            {
                _Condition = value;
                _ConditionSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs
        {
            get { return _PlotConfigs; }
            set
            {
                _PlotConfigs = value;
                _PlotConfigsSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string StaticFilterCondition
        {
            get { return _StaticFilterCondition; }
            set
            {
                _StaticFilterCondition = value;
                _StaticFilterConditionSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string PlaceholderMsg
        {
            get { return _PlaceholderMsg; }
            set
            {
                _PlaceholderMsg = value;
                _PlaceholderMsgSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public int Weight
        {
            get { return _Weight; }
            set
            {
                _Weight = value;
                _WeightSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public int Rowspan
        {
            get { return _Rowspan; }
            set
            {
                _Rowspan = value;
                _RowspanSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        
        /// <summary>
        /// The parameter is named VarFilter, but its setter writes _Filter and raises
        /// _FilterSpecified.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string VarFilter
        {
            get { return _Filter; }
            set
            {
                _Filter = value;
                _FilterSpecified = true;
            }
        }
        
        /// <summary>
        /// Another bool parameter: -FilterValueRequired $false counts as given and is copied.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool FilterValueRequired
        {
            get { return _FilterValueRequired; }
            set
            {
                _FilterValueRequired = value;
                _FilterValueRequiredSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string Alias
        {
            get { return _Alias; }
            set
            {
                _Alias = value;
                _AliasSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer
        {
            get { return _Footer; }
            set
            {
                _Footer = value;
                _FooterSpecified = true;
            }
        }
        
        /// <summary>
        /// Takes a list of DefaultFilterValue objects, copied whole to the model when given.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue
        {
            get { return _DefaultFilterValue; }
            set
            {
                _DefaultFilterValue = value;
                _DefaultFilterValueSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet
        {
            get { return _FeatureSet; }
            set
            {
                _FeatureSet = value;
                _FeatureSetSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DropdownItem DropdownItem
        {
            get { return _DropdownItem; }
            set
            {
                _DropdownItem = value;
                _DropdownItemSpecified = true;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Runs once per piped record, or once when nothing is piped. Fields are not cleared
        /// between records, so every call copies the same command-line values, and only Legend
        /// changes per piped object.
        /// </summary>
        protected override void ProcessRecord()
        {
            base.WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.TimeRangeDropdownFilterWidgetConfiguration"));

            // Each call builds a separate model, and this method never modifies models it wrote
            // for earlier records.
            var objToProcess = new EvteTo.Bindings.Nsx.Policy.Model.TimeRangeDropdownFilterWidgetConfiguration();
            if (_LegendSpecified)
            {
                objToProcess.Legend = Legend;
            }
            if (_DescriptionSpecified)
            {
                objToProcess.Description = Description;
            }
            if (_DrilldownIdSpecified)
            {
                objToProcess.DrilldownId = DrilldownId;
            }
            if (_IconsSpecified)
            {
                objToProcess.Icons = Icons;
            }
            if (_DatasourcesSpecified)
            {
                objToProcess.Datasources = Datasources;
            }
            if (_SelfSpecified)
            {
                objToProcess.Self = Self;
            }
            if (_SharedSpecified)
            {
                // Copied even when false, because the flag records that -Shared was supplied.
                objToProcess.Shared = Shared;
            }
            if (_SpanSpecified)
            {
                objToProcess.Span = Span;
            }
            if (_IsDrilldownSpecified)
            {
                objToProcess.IsDrilldown = IsDrilldown;
            }
            if (_DefaultValueSpecified)
            {
                objToProcess.DefaultValue = DefaultValue;
            }
            if (_FiltersSpecified)
            {
                // Filters is copied here, separately from VarFilter further down.
                objToProcess.Filters = Filters;
            }
            if (_ShowHeaderSpecified)
            {
                objToProcess.ShowHeader = ShowHeader;
            }
            if (_DropdownFilterPlotConfigSpecified)
            {
                objToProcess.DropdownFilterPlotConfig = DropdownFilterPlotConfig;
            }
            if (_StaticFiltersSpecified)
            {
                objToProcess.StaticFilters = StaticFilters;
            }
            if (_DisplayNameSpecified)
            {
                objToProcess.DisplayName = DisplayName;
            }
            if (_TimeRangeFilterInfoSpecified)
            {
                objToProcess.TimeRangeFilterInfo = TimeRangeFilterInfo;
            }
            if (_TagsSpecified)
            {
                objToProcess.Tags = Tags;
            }
            if (_ConditionSpecified)
            {
                objToProcess.Condition = Condition;
            }
            if (_PlotConfigsSpecified)
            {
                objToProcess.PlotConfigs = PlotConfigs;
            }
            if (_StaticFilterConditionSpecified)
            {
                objToProcess.StaticFilterCondition = StaticFilterCondition;
            }
            if (_PlaceholderMsgSpecified)
            {
                objToProcess.PlaceholderMsg = PlaceholderMsg;
            }
            if (_ResourceTypeSpecified)
            {
                objToProcess.ResourceType = ResourceType;
            }
            if (_WeightSpecified)
            {
                objToProcess.Weight = Weight;
            }
            if (_RowspanSpecified)
            {
                objToProcess.Rowspan = Rowspan;
            }
            if (_RevisionSpecified)
            {
                objToProcess.Revision = Revision;
            }
            // Reads the VarFilter property, whose value sits in _Filter and is guarded by
            // _FilterSpecified.
            if (_FilterSpecified)
            {
                objToProcess.VarFilter = VarFilter;
            }
            if (_FilterValueRequiredSpecified)
            {
                objToProcess.FilterValueRequired = FilterValueRequired;
            }
            if (_AliasSpecified)
            {
                objToProcess.Alias = Alias;
            }
            if (_FooterSpecified)
            {
                objToProcess.Footer = Footer;
            }
            if (_DefaultFilterValueSpecified)
            {
                objToProcess.DefaultFilterValue = DefaultFilterValue;
            }
            if (_FeatureSetSpecified)
            {
                objToProcess.FeatureSet = FeatureSet;
            }
            if (_IdSpecified)
            {
                objToProcess.Id = Id;
            }
            if (_DropdownItemSpecified)
            {
                objToProcess.DropdownItem = DropdownItem;
            }

            // Validation runs only after every flagged property has been copied; null or an empty
            // result means the model is accepted, and anything else is a set of errors that each
            // expose ErrorMessage.
            var output = objToProcess.Validate();
            if (output != null && output.Any())
            {
                foreach (var error in output)
                {
                    // Each error is written as a non-terminating InvalidArgument record with the
                    // error object as target and an empty error id, so all of a model's problems
                    // are reported together.
                    base.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // The exception ends the command: with piped Legend objects, the failing record's
                // model is not written and later records are not processed.
                throw new ArgumentException();
            }

            // Written once per record that passes validation, so piping N Legend objects that all
            // validate yields N models.
            base.WriteObject(objToProcess);
        }

        #endregion
    }
}
