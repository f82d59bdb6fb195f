/*
 * Assembles a StatsConfiguration from thirty parameters, none of them mandatory, so a call with no
 * arguments still reaches validation with a constructor-default object. Each setter pairs its
 * value with a Specified flag. ProcessRecord copies the flagged values in declaration order,
 * validates, and either emits the object or reports every validation message and throws. Legend
 * alone accepts pipeline input, so piping several Legend objects runs ProcessRecord once per
 * Legend. Each run produces its own StatsConfiguration, and all of them share the other bound
 * values.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
#pragma warning disable 0108

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    
    /// <summary>
    /// Cmdlet that builds a StatsConfiguration. The bound parameters are copied onto it before the
    /// object is validated and written.
    /// </summary>
    [System.Management.Automation.CmdletAttribute("Initialize", "StatsConfiguration", ConfirmImpact = ConfirmImpact.None) ]
    [System.Management.Automation.OutputTypeAttribute(typeof(StatsConfiguration))]
    public class InitializeStatsConfiguration : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// ValueFromPipeline lets each incoming Legend be bound here before its ProcessRecord call;
        /// once set, _LegendSpecified stays true for the remaining records, while the other
        /// parameters are bound once and reused for every record.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false, ValueFromPipeline=true)]
        public Legend Legend
        {
            get { return _Legend; }
            set { _Legend = value; _LegendSpecified = true; }
        }
        
        private Legend _Legend;
        private Boolean _LegendSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }
        
        private string _Description;
        private Boolean _DescriptionSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string DrilldownId
        {
            get { return _DrilldownId; }
            set { _DrilldownId = value; _DrilldownIdSpecified = true; }
        }
        
        private string _DrilldownId;
        private Boolean _DrilldownIdSpecified;

        /// <summary>
        /// Label, Stat, Footer and FeatureSet take single model objects rather than lists; this
        /// cmdlet assigns them without any check of its own.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public Label Label
        {
            get { return _Label; }
            set { _Label = value; _LabelSpecified = true; }
        }
        
        private Label _Label;
        private Boolean _LabelSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<Icon> Icons
        {
            get { return _Icons; }
            set { _Icons = value; _IconsSpecified = true; }
        }
        
        private List<Icon> _Icons;
        private Boolean _IconsSpecified;

        /// <summary>
        /// Datasources, Icons, Sections, PlotConfigs and DefaultFilterValue are lists that
        /// PowerShell builds from array arguments during binding; an empty array still sets the
        /// flag and is copied.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<Datasource> Datasources
        {
            get { return _Datasources; }
            set { _Datasources = value; _DatasourcesSpecified = true; }
        }
        
        private List<Datasource> _Datasources;
        private Boolean _DatasourcesSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }
        
        private SelfResourceLink _Self;
        private Boolean _SelfSpecified;

        /// <summary>
        /// Shared, IsDrilldown, ShowHeader and FilterValueRequired are bools, so only the flag
        /// shows whether -Shared:$false was given or the parameter was left out.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public bool Shared
        {
            get { return _Shared; }
            set { _Shared = value; _SharedSpecified = true; }
        }
        
        private bool _Shared;
        private Boolean _SharedSpecified;

        /// <summary>
        /// Span, Weight, Rowspan and Revision are ints whose unbound value is 0; with -Span 0 the
        /// flag is set and 0 is copied, while omitting -Span copies nothing.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public int Span
        {
            get { return _Span; }
            set { _Span = value; _SpanSpecified = true; }
        }
        
        private int _Span;
        private Boolean _SpanSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public bool IsDrilldown
        {
            get { return _IsDrilldown; }
            set { _IsDrilldown = value; _IsDrilldownSpecified = true; }
        }
        
        private bool _IsDrilldown;
        private Boolean _IsDrilldownSpecified;

        /// <summary>
        /// Filters is a list of strings and is separate from VarFilter below, which is a single
        /// string.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<string> Filters
        {
            get { return _Filters; }
            set { _Filters = value; _FiltersSpecified = true; }
        }
        
        private List<string> _Filters;
        private Boolean _FiltersSpecified;

        /// <summary>
        /// Stat takes a StatItem, the type that Initialize-StatItem emits, so that cmdlet's output
        /// can be passed here.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public StatItem Stat
        {
            get { return _Stat; }
            set { _Stat = value; _StatSpecified = true; }
        }
        
        private StatItem _Stat;
        private Boolean _StatSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public bool ShowHeader
        {
            get { return _ShowHeader; }
            set { _ShowHeader = value; _ShowHeaderSpecified = true; }
        }
        
        private bool _ShowHeader;
        private Boolean _ShowHeaderSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<DonutSection> Sections
        {
            get { return _Sections; }
            set { _Sections = value; _SectionsSpecified = true; }
        }
        
        private List<DonutSection> _Sections;
        private Boolean _SectionsSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        
        private string _DisplayName;
        private Boolean _DisplayNameSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }
        
        private List<Tag> _Tags;
        private Boolean _TagsSpecified;

        /// <summary>
        /// Condition and Navigation are plain strings that this cmdlet assigns without parsing.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Condition
        {
            get { return _Condition; }
            set { _Condition = value; _ConditionSpecified = true; }
        }
        
        private string _Condition;
        private Boolean _ConditionSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<WidgetPlotConfiguration> PlotConfigs
        {
            get { return _PlotConfigs; }
            set { _PlotConfigs = value; _PlotConfigsSpecified = true; }
        }
        
        private List<WidgetPlotConfiguration> _PlotConfigs;
        private Boolean _PlotConfigsSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Navigation
        {
            get { return _Navigation; }
            set { _Navigation = value; _NavigationSpecified = true; }
        }
        
        private string _Navigation;
        private Boolean _NavigationSpecified;

        /// <summary>
        /// Binding converts a name string to this enum; an unbound SubType field holds the enum's
        /// zero value, which is never copied because _SubTypeSpecified stays false.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public StatsConfiguration.SubTypeEnum SubType
        {
            get { return _SubType; }
            set { _SubType = value; _SubTypeSpecified = true; }
        }
        
        private StatsConfiguration.SubTypeEnum _SubType;
        private Boolean _SubTypeSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        private string _ResourceType;
        private Boolean _ResourceTypeSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public int Weight
        {
            get { return _Weight; }
            set { _Weight = value; _WeightSpecified = true; }
        }
        
        private int _Weight;
        private Boolean _WeightSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public int Rowspan
        {
            get { return _Rowspan; }
            set { _Rowspan = value; _RowspanSpecified = true; }
        }
        
        private int _Rowspan;
        private Boolean _RowspanSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }
        
        private int _Revision;
        private Boolean _RevisionSpecified;

        /// <summary>
        /// VarFilter stores into _Filter and _FilterSpecified, so the ProcessRecord check for this
        /// parameter is named _FilterSpecified.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string VarFilter
        {
            get { return _Filter; }
            set { _Filter = value; _FilterSpecified = true; }
        }
        
        private string _Filter;
        private Boolean _FilterSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public bool FilterValueRequired
        {
            get { return _FilterValueRequired; }
            set { _FilterValueRequired = value; _FilterValueRequiredSpecified = true; }
        }
        
        private bool _FilterValueRequired;
        private Boolean _FilterValueRequiredSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public Footer Footer
        {
            get { return _Footer; }
            set { _Footer = value; _FooterSpecified = true; }
        }
        
        private Footer _Footer;
        private Boolean _FooterSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public List<DefaultFilterValue> DefaultFilterValue
        {
            get { return _DefaultFilterValue; }
            set { _DefaultFilterValue = value; _DefaultFilterValueSpecified = true; }
        }
        
        private List<DefaultFilterValue> _DefaultFilterValue;
        private Boolean _DefaultFilterValueSpecified;

        /// <summary>
        /// FeatureSet, like the other object-typed parameters, is assigned without inspection and
        /// left to Validate.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public FeatureSet FeatureSet
        {
            get { return _FeatureSet; }
            set { _FeatureSet = value; _FeatureSetSpecified = true; }
        }
        
        private FeatureSet _FeatureSet;
        private Boolean _FeatureSetSpecified;

        /// <summary>
        /// Id is optional like everything else, so an object without an Id can pass unless Validate
        /// rejects it.
        /// </summary>
        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true; }
        }
        
        private string _Id;
        private Boolean _IdSpecified;


        /// <summary>
        /// Called once per input record: exactly once with no pipeline input, and once per Legend
        /// when Legend objects are piped in, each time building a new StatsConfiguration.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StatsConfiguration");
            // A fresh object per call keeps records independent: a value taken from one piped
            // Legend never reaches the next object, though parameters bound once are copied into
            // every one.
            var newObject = new StatsConfiguration();
            // The thirty checks below follow declaration order; each copies only a bound parameter
            // and leaves unbound properties at whatever the StatsConfiguration constructor gave
            // them.
            if (_LegendSpecified)
            {
                newObject.Legend = Legend;
            }
            if (_DescriptionSpecified)
            {
                newObject.Description = Description;
            }
            if (_DrilldownIdSpecified)
            {
                newObject.DrilldownId = DrilldownId;
            }
            if (_LabelSpecified)
            {
                newObject.Label = Label;
            }
            if (_IconsSpecified)
            {
                newObject.Icons = Icons;
            }
            if (_DatasourcesSpecified)
            {
                newObject.Datasources = Datasources;
            }
            if (_SelfSpecified)
            {
                newObject.Self = Self;
            }
            // Checking flags rather than values is what lets an explicit false reach the object
            // here.
            if (_SharedSpecified)
            {
                newObject.Shared = Shared;
            }
            if (_SpanSpecified)
            {
                newObject.Span = Span;
            }
            if (_IsDrilldownSpecified)
            {
                newObject.IsDrilldown = IsDrilldown;
            }
            if (_FiltersSpecified)
            {
                newObject.Filters = Filters;
            }
            if (_StatSpecified)
            {
                newObject.Stat = Stat;
            }
            if (_ShowHeaderSpecified)
            {
                newObject.ShowHeader = ShowHeader;
            }
            if (_SectionsSpecified)
            {
                newObject.Sections = Sections;
            }
            if (_DisplayNameSpecified)
            {
                newObject.DisplayName = DisplayName;
            }
            if (_TagsSpecified)
            {
                newObject.Tags = Tags;
            }
            if (_ConditionSpecified)
            {
                newObject.Condition = Condition;
            }
            if (_PlotConfigsSpecified)
            {
                newObject.PlotConfigs = PlotConfigs;
            }
            if (_NavigationSpecified)
            {
                newObject.Navigation = Navigation;
            }
            if (_SubTypeSpecified)
            {
                // SubType is copied as the enum value chosen at binding, so an unknown name fails
                // before ProcessRecord is ever reached.
                newObject.SubType = SubType;
            }
            if (_ResourceTypeSpecified)
            {
                newObject.ResourceType = ResourceType;
            }
            if (_WeightSpecified)
            {
                newObject.Weight = Weight;
            }
            if (_RowspanSpecified)
            {
                // Rowspan follows the same rule: an explicit 0 is copied, an omitted one is not.
                newObject.Rowspan = Rowspan;
            }
            if (_RevisionSpecified)
            {
                newObject.Revision = Revision;
            }
            // The VarFilter value is guarded by the _Filter flag, matching the backing field that
            // its setter writes.
            if (_FilterSpecified)
            {
                newObject.VarFilter = VarFilter;
            }
            if (_FilterValueRequiredSpecified)
            {
                newObject.FilterValueRequired = FilterValueRequired;
            }
            if (_FooterSpecified)
            {
                newObject.Footer = Footer;
            }
            if (_DefaultFilterValueSpecified)
            {
                newObject.DefaultFilterValue = DefaultFilterValue;
            }
            if (_FeatureSetSpecified)
            {
                newObject.FeatureSet = FeatureSet;
            }
            if (_IdSpecified)
            {
                newObject.Id = Id;
            }
            {
                // With no mandatory parameters, PowerShell itself demands nothing, which leaves it
                // to the object's own Validate to flag missing content.
                var validationError = newObject.Validate();

                // Null and an empty sequence both mean valid; only a non-empty result takes the
                // error path.
                if (validationError != null && validationError.Any())
                {
                	foreach (var item in validationError)
                	{
                		// One ErrorRecord is written per message, each carrying its validation
                		// item as target object, so $Error or -ErrorVariable collects every
                		// failure before the throw.
                		WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                	}
                	
                    // The thrown exception carries no message of its own, since the details are in
                    // the records written just before; with piped Legends it also stops the
                    // remaining records.
                    throw new ArgumentException();
                }
                // One StatsConfiguration is written per ProcessRecord call that passes validation.
                WriteObject(newObject);
            }
        }

    }
}
