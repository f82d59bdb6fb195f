/*
 * Builds a MultiWidgetConfiguration model from the command's parameters, validates it, and writes
 * it to the pipeline. Every parameter pairs a backing field with a flag that its setter raises.
 * ProcessRecord copies a value onto the new model only when its flag is set, so anything the
 * caller never bound keeps the model's own default. Legend can come from the pipeline:
 * ProcessRecord then runs once per piped Legend and builds a separate object each time, while
 * parameters bound on the command line keep the same values for every record. A validation failure
 * writes one error per result and then throws, which stops any remaining pipeline input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
   /// <summary>
   /// MultiWidgetConfiguration defines the group of widgets in a grid type. It
   /// has predefined configuration information such as datasource, icon etc to be
   /// shared among widget items Widget item which shares any of the configuration
   /// defined in the base config will use the base settings. for e.g, if the
   /// datasource is defined in the base configuration the same will be used in all
   /// the widgets item
   /// </summary>
   [System.Management.Automation.CmdletAttribute("Initialize", "MultiWidgetConfiguration", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(MultiWidgetConfiguration))]
   public class InitializeMultiWidgetConfiguration : PSCmdlet
   {
      /// <summary>
      /// Legend is the only parameter here that accepts pipeline input. With three piped Legends,
      /// this field is overwritten three times, and each ProcessRecord run copies the Legend
      /// current at that moment.
      /// </summary>
      private Legend _Legend;
      /// <summary>
      /// Once set by the first piped Legend, this flag stays true for later records, because the
      /// cmdlet instance and its fields persist across ProcessRecord calls.
      /// </summary>
      private bool _LegendSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false, ValueFromPipeline=true)]
      public Legend Legend
      {
         get
         {
            return _Legend;
         }
         set
         {
            _Legend = value;
            _LegendSpecified = true;
         }
      }

      private string _Description;
      private bool _DescriptionSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string Description
      {
         get
         {
            return _Description;
         }
         set
         {
            _Description = value;
            _DescriptionSpecified = true;
         }
      }

      private string _DrilldownId;
      private bool _DrilldownIdSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string DrilldownId
      {
         get
         {
            return _DrilldownId;
         }
         set
         {
            _DrilldownId = value;
            _DrilldownIdSpecified = true;
         }
      }

      /// <summary>
      /// The flag tracks binding, not content. Passing $null for Icons explicitly still sets the
      /// flag, and the model's Icons is then assigned null, not left at its default.
      /// </summary>
      private List<Icon> _Icons;
      private bool _IconsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<Icon> Icons
      {
         get
         {
            return _Icons;
         }
         set
         {
            _Icons = value;
            _IconsSpecified = true;
         }
      }

      private List<Datasource> _Datasources;
      private bool _DatasourcesSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<Datasource> Datasources
      {
         get
         {
            return _Datasources;
         }
         set
         {
            _Datasources = value;
            _DatasourcesSpecified = true;
         }
      }

      private SelfResourceLink _Self;
      private bool _SelfSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public SelfResourceLink Self
      {
         get
         {
            return _Self;
         }
         set
         {
            _Self = value;
            _SelfSpecified = true;
         }
      }

      /// <summary>
      /// For bool parameters, the flag is what makes an explicit false reach the model. Shared =
      /// $false sets the flag and is copied, while an unbound Shared leaves the model untouched.
      /// </summary>
      private bool _Shared;
      private bool _SharedSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public bool Shared
      {
         get
         {
            return _Shared;
         }
         set
         {
            _Shared = value;
            _SharedSpecified = true;
         }
      }

      /// <summary>
      /// An explicit Span of 0 is copied just like any other value. Only an unbound Span is
      /// skipped, even though the field reads 0 in both cases.
      /// </summary>
      private int _Span;
      private bool _SpanSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public int Span
      {
         get
         {
            return _Span;
         }
         set
         {
            _Span = value;
            _SpanSpecified = true;
         }
      }

      private bool _IsDrilldown;
      private bool _IsDrilldownSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public bool IsDrilldown
      {
         get
         {
            return _IsDrilldown;
         }
         set
         {
            _IsDrilldown = value;
            _IsDrilldownSpecified = true;
         }
      }

      private List<string> _Filters;
      private bool _FiltersSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<string> Filters
      {
         get
         {
            return _Filters;
         }
         set
         {
            _Filters = value;
            _FiltersSpecified = true;
         }
      }

      /// <summary>
      /// Widgets is mandatory: PowerShell must bind it before ProcessRecord runs, so its flag is
      /// already set whenever the copy step is reached.
      /// </summary>
      private List<WidgetItem> _Widgets;
      private bool _WidgetsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = true)]
      public List<WidgetItem> Widgets
      {
         get
         {
            return _Widgets;
         }
         set
         {
            _Widgets = value;
            _WidgetsSpecified = true;
         }
      }

      private bool _ShowHeader;
      private bool _ShowHeaderSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public bool ShowHeader
      {
         get
         {
            return _ShowHeader;
         }
         set
         {
            _ShowHeader = value;
            _ShowHeaderSpecified = true;
         }
      }

      private string _DisplayName;
      private bool _DisplayNameSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string DisplayName
      {
         get
         {
            return _DisplayName;
         }
         set
         {
            _DisplayName = value;
            _DisplayNameSpecified = true;
         }
      }

      private List<Tag> _Tags;
      private bool _TagsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<Tag> Tags
      {
         get
         {
            return _Tags;
         }
         set
         {
            _Tags = value;
            _TagsSpecified = true;
         }
      }

      private string _Condition;
      private bool _ConditionSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string Condition
      {
         get
         {
            return _Condition;
         }
         set
         {
            _Condition = value;
            _ConditionSpecified = true;
         }
      }

      private List<WidgetPlotConfiguration> _PlotConfigs;
      private bool _PlotConfigsSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<WidgetPlotConfiguration> PlotConfigs
      {
         get
         {
            return _PlotConfigs;
         }
         set
         {
            _PlotConfigs = value;
            _PlotConfigsSpecified = true;
         }
      }

      private string _Navigation;
      private bool _NavigationSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string Navigation
      {
         get
         {
            return _Navigation;
         }
         set
         {
            _Navigation = value;
            _NavigationSpecified = true;
         }
      }

      private string _ResourceType;
      private bool _ResourceTypeSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string ResourceType
      {
         get
         {
            return _ResourceType;
         }
         set
         {
            _ResourceType = value;
            _ResourceTypeSpecified = true;
         }
      }

      private int _Weight;
      private bool _WeightSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public int Weight
      {
         get
         {
            return _Weight;
         }
         set
         {
            _Weight = value;
            _WeightSpecified = true;
         }
      }

      private int _Rowspan;
      private bool _RowspanSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public int Rowspan
      {
         get
         {
            return _Rowspan;
         }
         set
         {
            _Rowspan = value;
            _RowspanSpecified = true;
         }
      }

      private int _Revision;
      private bool _RevisionSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public int Revision
      {
         get
         {
            return _Revision;
         }
         set
         {
            _Revision = value;
            _RevisionSpecified = true;
         }
      }

      /// <summary>
      /// This pair backs the VarFilter property. ProcessRecord checks _FilterSpecified and assigns
      /// the value to the model's VarFilter.
      /// </summary>
      private string _Filter;
      private bool _FilterSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string VarFilter
      {
         get
         {
            return _Filter;
         }
         set
         {
            _Filter = value;
            _FilterSpecified = true;
         }
      }

      /// <summary>
      /// As with the other bool parameters, FilterValueRequired = $false is still copied because
      /// the flag is set.
      /// </summary>
      private bool _FilterValueRequired;
      private bool _FilterValueRequiredSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public bool FilterValueRequired
      {
         get
         {
            return _FilterValueRequired;
         }
         set
         {
            _FilterValueRequired = value;
            _FilterValueRequiredSpecified = true;
         }
      }

      private Footer _Footer;
      private bool _FooterSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public Footer Footer
      {
         get
         {
            return _Footer;
         }
         set
         {
            _Footer = value;
            _FooterSpecified = true;
         }
      }

      private List<DefaultFilterValue> _DefaultFilterValue;
      private bool _DefaultFilterValueSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public List<DefaultFilterValue> DefaultFilterValue
      {
         get
         {
            return _DefaultFilterValue;
         }
         set
         {
            _DefaultFilterValue = value;
            _DefaultFilterValueSpecified = true;
         }
      }

      private FeatureSet _FeatureSet;
      private bool _FeatureSetSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public FeatureSet FeatureSet
      {
         get
         {
            return _FeatureSet;
         }
         set
         {
            _FeatureSet = value;
            _FeatureSetSpecified = true;
         }
      }

      private string _Id;
      private bool _IdSpecified;
      [System.Management.Automation.ParameterAttribute(Mandatory = false)]
      public string Id
      {
         get
         {
            return _Id;
         }
         set
         {
            _Id = value;
            _IdSpecified = true;
         }
      }

      /// <summary>
      /// Runs once when values come only from the command line, or once per piped Legend. Each run
      /// creates a new model, copies the flagged values, validates, and either emits the object or
      /// throws.
      /// </summary>
      protected override void ProcessRecord()
      {
         // Shown only when debug output is enabled, for example with -Debug.
         this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MultiWidgetConfiguration");

         MultiWidgetConfiguration obj = new MultiWidgetConfiguration();
         // Each copy depends only on its own flag, so skipping a parameter never affects another.
         if (_LegendSpecified)
         {
            obj.Legend = this.Legend;
         }
         if (_DescriptionSpecified)
         {
            obj.Description = this.Description;
         }
         if (_DrilldownIdSpecified)
         {
            obj.DrilldownId = this.DrilldownId;
         }
         if (_IconsSpecified)
         {
            obj.Icons = this.Icons;
         }
         if (_DatasourcesSpecified)
         {
            obj.Datasources = this.Datasources;
         }
         if (_SelfSpecified)
         {
            obj.Self = this.Self;
         }
         if (_SharedSpecified)
         {
            obj.Shared = this.Shared;
         }
         if (_SpanSpecified)
         {
            obj.Span = this.Span;
         }
         if (_IsDrilldownSpecified)
         {
            obj.IsDrilldown = this.IsDrilldown;
         }
         if (_FiltersSpecified)
         {
            obj.Filters = this.Filters;
         }
         // Kept in the same form as the optional copies, although the mandatory binding means this
         // branch is taken on every run.
         if (_WidgetsSpecified)
         {
            obj.Widgets = this.Widgets;
         }
         if (_ShowHeaderSpecified)
         {
            obj.ShowHeader = this.ShowHeader;
         }
         if (_DisplayNameSpecified)
         {
            obj.DisplayName = this.DisplayName;
         }
         if (_TagsSpecified)
         {
            obj.Tags = this.Tags;
         }
         if (_ConditionSpecified)
         {
            obj.Condition = this.Condition;
         }
         if (_PlotConfigsSpecified)
         {
            obj.PlotConfigs = this.PlotConfigs;
         }
         if (_NavigationSpecified)
         {
            obj.Navigation = this.Navigation;
         }
         if (_ResourceTypeSpecified)
         {
            obj.ResourceType = this.ResourceType;
         }
         if (_WeightSpecified)
         {
            obj.Weight = this.Weight;
         }
         if (_RowspanSpecified)
         {
            obj.Rowspan = this.Rowspan;
         }
         if (_RevisionSpecified)
         {
            obj.Revision = this.Revision;
         }
         if (_FilterSpecified)
         {
            obj.VarFilter = this.VarFilter;
         }
         if (_FilterValueRequiredSpecified)
         {
            obj.FilterValueRequired = this.FilterValueRequired;
         }
         if (_FooterSpecified)
         {
            obj.Footer = this.Footer;
         }
         if (_DefaultFilterValueSpecified)
         {
            obj.DefaultFilterValue = this.DefaultFilterValue;
         }
         if (_FeatureSetSpecified)
         {
            obj.FeatureSet = this.FeatureSet;
         }
         if (_IdSpecified)
         {
            obj.Id = this.Id;
         }

         // Validation runs only after every flagged value is on the model, so it sees the object
         // exactly as it would be written.
         var validationResults = obj.Validate();
         // A null result and an empty sequence both mean the object passed.
         if (validationResults != null && validationResults.Any())
         {
             foreach (var validationResult in validationResults)
             {
                 // Each record carries an empty error id, the InvalidArgument category, and the
                 // validation result itself as its target object, so a caller can read the failing
                 // result back from the error record.
                 WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
             }
             // The throw turns the reported problems into a terminating error. No object is
             // written for this record, and with pipeline input, Legends still waiting are not
             // processed.
             throw new ArgumentException();
         }

         // Emits exactly one object per successful ProcessRecord call.
         WriteObject(obj);
      }
   }
}
