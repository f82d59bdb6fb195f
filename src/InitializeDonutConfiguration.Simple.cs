/*
 * Builds one DonutConfiguration model object from PowerShell parameters and writes it to the
 * pipeline. Each parameter's setter stores the value in a backing field and also sets a matching
 * Specified flag. ProcessRecord later reads those flags and copies only the flagged values onto a
 * newly constructed model, so an omitted parameter leaves the value the model's constructor gave
 * it. The finished object is then checked by its own Validate method. It is written out only when
 * that check returns nothing; otherwise every failure is reported and the command stops with an
 * exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// This result object provides details of 
    /// donut chart configuration required for 
    /// widgetRuntimeResult.Request containing end points 
    /// to retrieve plot data and configuration of donut 
    /// chart to render chart plot. Validate
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DonutConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DonutConfiguration))]
    public class InitializeDonutConfiguration : PSCmdlet
    {
        /// <summary>
        /// Backing field for Legend. Legend is the only parameter in this cmdlet that takes
        /// pipeline input, so a piped Legend object is stored here before ProcessRecord runs for
        /// that record.
        /// </summary>
        private Legend _Legend;
        /// <summary>
        /// ValueFromPipeline binds each piped object to Legend, and ProcessRecord runs once per
        /// object, so one DonutConfiguration is emitted per piped Legend. Parameters given by name
        /// on the command line keep the same bound values across all of those runs.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend
        {
            get
            {
                return this._Legend;
            }

            set
            {
                this._Legend = value;
                // Raising the flag in the setter means any assignment counts, including an
                // explicit null. An explicit -Legend $null is therefore copied to the model as
                // null instead of being skipped.
                this._LegendSpecified = true;
            }
        }
        /// <summary>
        /// Only the Legend setter sets this flag, and nothing clears it. Once a first record has
        /// been bound, it stays true for every later record in the same invocation.
        /// </summary>
        private bool _LegendSpecified;

        private string _Description;
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return this._Description;
            }

            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }
        private bool _DescriptionSpecified;

        private string _DrilldownId;
        [Parameter(Mandatory = false)]
        public string DrilldownId
        {
            get
            {
                return this._DrilldownId;
            }

            set
            {
                this._DrilldownId = value;
                this._DrilldownIdSpecified = true;
            }
        }
        private bool _DrilldownIdSpecified;

        /// <summary>
        /// A bool field starts as false, so on its own it cannot tell an explicit
        /// -DisplayCount:$false from a parameter that was never given. The companion flag below
        /// makes that distinction.
        /// </summary>
        private bool _DisplayCount;
        [Parameter(Mandatory = false)]
        public bool DisplayCount
        {
            get
            {
                return this._DisplayCount;
            }

            set
            {
                this._DisplayCount = value;
                this._DisplayCountSpecified = true;
            }
        }
        /// <summary>
        /// Example: with -DisplayCount:$false this flag is true and item.DisplayCount is assigned
        /// false. With the parameter omitted the flag stays false, and the model keeps whatever its
        /// constructor set.
        /// </summary>
        private bool _DisplayCountSpecified;

        private Label _Label;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Label Label
        {
            get
            {
                return this._Label;
            }

            set
            {
                this._Label = value;
                this._LabelSpecified = true;
            }
        }
        private bool _LabelSpecified;

        private List<Icon> _Icons;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons
        {
            get
            {
                return this._Icons;
            }

            set
            {
                this._Icons = value;
                this._IconsSpecified = true;
            }
        }
        private bool _IconsSpecified;

        private List<Datasource> _Datasources;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources
        {
            get
            {
                return this._Datasources;
            }

            set
            {
                this._Datasources = value;
                this._DatasourcesSpecified = true;
            }
        }
        private bool _DatasourcesSpecified;

        private SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }

            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }
        private bool _SelfSpecified;

        /// <summary>
        /// Count is taken as text and handed to the model without parsing or range checks in this
        /// cmdlet; any rule on its content is left to the model's Validate call.
        /// </summary>
        private string _Count;
        [Parameter(Mandatory = false)]
        public string Count
        {
            get
            {
                return this._Count;
            }

            set
            {
                this._Count = value;
                this._CountSpecified = true;
            }
        }
        private bool _CountSpecified;

        /// <summary>
        /// Shared follows the same bool-plus-flag pattern as DisplayCount, so passing
        /// -Shared:$false is forwarded to the model rather than ignored.
        /// </summary>
        private bool _Shared;
        [Parameter(Mandatory = false)]
        public bool Shared
        {
            get
            {
                return this._Shared;
            }

            set
            {
                this._Shared = value;
                this._SharedSpecified = true;
            }
        }
        private bool _SharedSpecified;

        /// <summary>
        /// An int field starts at 0, so the flag is what separates an explicit -Span 0 from no Span
        /// at all. Weight, Rowspan and Revision below rely on their flags in the same way.
        /// </summary>
        private int _Span;
        [Parameter(Mandatory = false)]
        public int Span
        {
            get
            {
                return this._Span;
            }

            set
            {
                this._Span = value;
                this._SpanSpecified = true;
            }
        }
        private bool _SpanSpecified;

        private bool _IsDrilldown;
        [Parameter(Mandatory = false)]
        public bool IsDrilldown
        {
            get
            {
                return this._IsDrilldown;
            }

            set
            {
                this._IsDrilldown = value;
                this._IsDrilldownSpecified = true;
            }
        }
        private bool _IsDrilldownSpecified;

        /// <summary>
        /// A list of plain strings. It is forwarded only when the parameter was given, so an
        /// omitted Filters never replaces the model's initial value.
        /// </summary>
        private List<string> _Filters;
        [Parameter(Mandatory = false)]
        public List<string> Filters
        {
            get
            {
                return this._Filters;
            }

            set
            {
                this._Filters = value;
                this._FiltersSpecified = true;
            }
        }
        private bool _FiltersSpecified;

        private bool _ShowHeader;
        [Parameter(Mandatory = false)]
        public bool ShowHeader
        {
            get
            {
                return this._ShowHeader;
            }

            set
            {
                this._ShowHeader = value;
                this._ShowHeaderSpecified = true;
            }
        }
        private bool _ShowHeaderSpecified;

        /// <summary>
        /// Backing field for the only parameter this cmdlet marks as Mandatory. PowerShell prompts
        /// for it or refuses to run without it, so _SectionsSpecified is set by the time
        /// ProcessRecord runs.
        /// </summary>
        private List<DonutSection> _Sections;
        /// <summary>
        /// Donut Sections. Each section corresponds to a graph
        /// Required
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.DonutSection> Sections
        {
            get
            {
                return this._Sections;
            }

            set
            {
                this._Sections = value;
                this._SectionsSpecified = true;
            }
        }
        private bool _SectionsSpecified;

        private string _DisplayName;
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }

            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Tags arrive as an already built list of Tag objects. This cmdlet does not inspect or
        /// change the entries; it only forwards the list when the flag is set.
        /// </summary>
        private List<Tag> _Tags;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return this._Tags;
            }

            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }
        private bool _TagsSpecified;

        private string _Condition;
        [Parameter(Mandatory = false)]
        public string Condition
        {
            get
            {
                return this._Condition;
            }

            set
            {
                this._Condition = value;
                this._ConditionSpecified = true;
            }
        }
        private bool _ConditionSpecified;

        private List<WidgetPlotConfiguration> _PlotConfigs;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs
        {
            get
            {
                return this._PlotConfigs;
            }

            set
            {
                this._PlotConfigs = value;
                this._PlotConfigsSpecified = true;
            }
        }
        private bool _PlotConfigsSpecified;

        private string _Navigation;
        [Parameter(Mandatory = false)]
        public string Navigation
        {
            get
            {
                return this._Navigation;
            }

            set
            {
                this._Navigation = value;
                this._NavigationSpecified = true;
            }
        }
        private bool _NavigationSpecified;

        private string _ResourceType;
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }

            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Weight is an int like Span, so -Weight 0 is a real value that gets copied because its
        /// flag is set.
        /// </summary>
        private int _Weight;
        [Parameter(Mandatory = false)]
        public int Weight
        {
            get
            {
                return this._Weight;
            }

            set
            {
                this._Weight = value;
                this._WeightSpecified = true;
            }
        }
        private bool _WeightSpecified;

        private int _Rowspan;
        [Parameter(Mandatory = false)]
        public int Rowspan
        {
            get
            {
                return this._Rowspan;
            }

            set
            {
                this._Rowspan = value;
                this._RowspanSpecified = true;
            }
        }
        private bool _RowspanSpecified;

        private int _Revision;
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }

            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }
        private bool _RevisionSpecified;

        /// <summary>
        /// Backs the VarFilter parameter. The field and its flag keep the name _Filter, and
        /// ProcessRecord copies the value onto the model's VarFilter property.
        /// </summary>
        private string _Filter;
        [Parameter(Mandatory = false)]
        public string VarFilter
        {
            get
            {
                return this._Filter;
            }

            set
            {
                this._Filter = value;
                this._FilterSpecified = true;
            }
        }
        private bool _FilterSpecified;

        /// <summary>
        /// FilterValueRequired is another bool whose false value is forwarded only when the caller
        /// passes it explicitly.
        /// </summary>
        private bool _FilterValueRequired;
        [Parameter(Mandatory = false)]
        public bool FilterValueRequired
        {
            get
            {
                return this._FilterValueRequired;
            }

            set
            {
                this._FilterValueRequired = value;
                this._FilterValueRequiredSpecified = true;
            }
        }
        private bool _FilterValueRequiredSpecified;

        private Footer _Footer;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer
        {
            get
            {
                return this._Footer;
            }

            set
            {
                this._Footer = value;
                this._FooterSpecified = true;
            }
        }
        private bool _FooterSpecified;

        /// <summary>
        /// Holds a list of DefaultFilterValue entries despite the singular name. The whole list is
        /// handed to the model when the parameter was given.
        /// </summary>
        private List<DefaultFilterValue> _DefaultFilterValue;
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue
        {
            get
            {
                return this._DefaultFilterValue;
            }

            set
            {
                this._DefaultFilterValue = value;
                this._DefaultFilterValueSpecified = true;
            }
        }
        private bool _DefaultFilterValueSpecified;

        private FeatureSet _FeatureSet;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet
        {
            get
            {
                return this._FeatureSet;
            }

            set
            {
                this._FeatureSet = value;
                this._FeatureSetSpecified = true;
            }
        }
        private bool _FeatureSetSpecified;

        private string _Id;
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return this._Id;
            }

            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }
        private bool _IdSpecified;

        /// <summary>
        /// Runs once per pipeline record, or once when nothing is piped in. It creates a fresh
        /// model, copies each flagged parameter onto it, validates it, and then either writes the
        /// model out or reports all failures and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DonutConfiguration");

            // A new model is made on every call, so separate piped records never share one output
            // object. Any property not copied below keeps the value this constructor gives it.
            EvteTo.Bindings.Nsx.Policy.Model.DonutConfiguration item = new EvteTo.Bindings.Nsx.Policy.Model.DonutConfiguration();
            // Each of these blocks copies one parameter only when its setter ran. This keeps unset
            // parameters from overwriting the model's initial values with a field default such as
            // null, false or 0.
            if (_LegendSpecified)
            {
                item.Legend = Legend;
            }
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_DrilldownIdSpecified)
            {
                item.DrilldownId = DrilldownId;
            }
            if (_DisplayCountSpecified)
            {
                item.DisplayCount = DisplayCount;
            }
            if (_LabelSpecified)
            {
                item.Label = Label;
            }
            if (_IconsSpecified)
            {
                item.Icons = Icons;
            }
            if (_DatasourcesSpecified)
            {
                item.Datasources = Datasources;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_CountSpecified)
            {
                item.Count = Count;
            }
            if (_SharedSpecified)
            {
                item.Shared = Shared;
            }
            if (_SpanSpecified)
            {
                item.Span = Span;
            }
            if (_IsDrilldownSpecified)
            {
                item.IsDrilldown = IsDrilldown;
            }
            if (_FiltersSpecified)
            {
                item.Filters = Filters;
            }
            if (_ShowHeaderSpecified)
            {
                item.ShowHeader = ShowHeader;
            }
            // Sections is mandatory, so this flag is set whenever the cmdlet runs at all. The
            // check still follows the same pattern as the optional parameters.
            if (_SectionsSpecified)
            {
                item.Sections = Sections;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            if (_ConditionSpecified)
            {
                item.Condition = Condition;
            }
            if (_PlotConfigsSpecified)
            {
                item.PlotConfigs = PlotConfigs;
            }
            if (_NavigationSpecified)
            {
                item.Navigation = Navigation;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_WeightSpecified)
            {
                item.Weight = Weight;
            }
            if (_RowspanSpecified)
            {
                item.Rowspan = Rowspan;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            // The flag named _FilterSpecified guards the VarFilter property, matching the renamed
            // parameter above.
            if (_FilterSpecified)
            {
                item.VarFilter = VarFilter;
            }
            if (_FilterValueRequiredSpecified)
            {
                item.FilterValueRequired = FilterValueRequired;
            }
            if (_FooterSpecified)
            {
                item.Footer = Footer;
            }
            if (_DefaultFilterValueSpecified)
            {
                item.DefaultFilterValue = DefaultFilterValue;
            }
            if (_FeatureSetSpecified)
            {
                item.FeatureSet = FeatureSet;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }
			// Validation runs on the fully populated object, after every flagged value is in
			// place, so it sees the same state that will be written out.
			IEnumerable<IValidationResult> validationResults = item.Validate();
            // A null result is treated like an empty one: both mean nothing was reported, and the
            // object goes on to be written.
            if (validationResults != null && validationResults.Any()) {
            	// Every failure is reported before the throw below. Without this loop the caller
            	// would see only an ArgumentException with no message.
            	foreach (IValidationResult valRes in validationResults) {
            		// Each failure becomes its own error record with category InvalidArgument, an
            		// empty error id, and the validation result as the target object. A caller can
            		// therefore inspect every failure, not just the first one.
            		WriteError(new ErrorRecord(new ArgumentException(valRes.ErrorMessage), "", ErrorCategory.InvalidArgument, valRes));
        		}
                // Fail if invalid values are provided
            	throw new ArgumentException();
            }
            
            // Reached only when validation reported nothing. The model is written as a single
            // object, and an invalid record produces no output because the throw above ends the
            // command first.
            WriteObject(item);
        }
    }
}
