using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Security;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json.Converters;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    #region LegendWidgetConfiguration
    /// <summary>
    /// This widget allows the user to configure widget for legend and link to other drilldown screen. It renders a pie chart and its legend.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LegendWidgetConfiguration", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LegendWidgetConfiguration))]
    public class InitializeLegendWidgetConfiguration : PSCmdlet
    {
        /// <summary>
        /// Each field is paired with a Specified flag that is set only by its property setter. The
        /// flag records whether the caller supplied the value, independent of the value itself.
        /// </summary>
        private System.String _SourceWidgetId;
        private System.Boolean _SourceWidgetIdSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Legend;
        private System.Boolean _LegendSpecified;
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;
        private System.String _DrilldownId;
        private System.Boolean _DrilldownIdSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> _Icons;
        private System.Boolean _IconsSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> _Datasources;
        private System.Boolean _DatasourcesSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        /// <summary>
        /// Shared, IsDrilldown, ShowHeader and FilterValueRequired all default to false. Their
        /// flags are the only way to tell an omitted switch from an explicit false.
        /// </summary>
        private System.Boolean _Shared;
        private System.Boolean _SharedSpecified;
        /// <summary>
        /// Span, Weight, Rowspan and Revision default to 0 when omitted. A 0 given on purpose can
        /// be recognized only through the matching Specified flag.
        /// </summary>
        private System.Int32 _Span;
        private System.Boolean _SpanSpecified;
        private System.Boolean _IsDrilldown;
        private System.Boolean _IsDrilldownSpecified;
        private System.Collections.Generic.List<System.String> _Filters;
        private System.Boolean _FiltersSpecified;
        private System.Boolean _ShowHeader;
        private System.Boolean _ShowHeaderSpecified;
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;
        private System.String _Condition;
        private System.Boolean _ConditionSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> _PlotConfigs;
        private System.Boolean _PlotConfigsSpecified;
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;
        private System.Int32 _Weight;
        private System.Boolean _WeightSpecified;
        private System.Int32 _Rowspan;
        private System.Boolean _RowspanSpecified;
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;
        /// <summary>
        /// The backing field is called _Filter, but the public parameter is VarFilter. Scripts must
        /// use -VarFilter, and renaming either side changes the command's parameter name.
        /// </summary>
        private System.String _Filter;
        private System.Boolean _FilterSpecified;
        /// <summary>
        /// _Layout has the same Legend type as _Legend, yet it is bound through a separate
        /// parameter and tracked by its own flag.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Layout;
        private System.Boolean _LayoutSpecified;
        private System.Boolean _FilterValueRequired;
        private System.Boolean _FilterValueRequiredSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Footer _Footer;
        private System.Boolean _FooterSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> _DefaultFilterValue;
        private System.Boolean _DefaultFilterValueSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.FeatureSet _FeatureSet;
        private System.Boolean _FeatureSetSpecified;
        private System.String _Id;
        private System.Boolean _IdSpecified;
        
        /// <summary>
        /// Identifier of a Widget to be used as a source data.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String SourceWidgetId
        {
            get { return _SourceWidgetId;}
            set { _SourceWidgetId = value; _SourceWidgetIdSpecified = true; }
        }
        
        /// <summary>
        /// Configuration of the widget Legend.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend
        {
            get { return _Legend;}
            set { _Legend = value; _LegendSpecified = true; }
        }
        
        /// <summary>
        /// Optional description.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public System.String DrilldownId
        {
            get { return _DrilldownId;}
            set { _DrilldownId = value; _DrilldownIdSpecified = true; }
        }
        
        /// <summary>
        /// Widget Icon
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons
        {
            get { return _Icons;}
            set { _Icons = value; _IconsSpecified = true; }
        }
        
        /// <summary>
        /// Datasources is used for the following case:
        /// 1. Setting up widget to fetch data from other sources.
        /// Refer [Datasources](#section/Datasources) for more details.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources
        {
            get { return _Datasources;}
            set { _Datasources = value; _DatasourcesSpecified = true; }
        }
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }
        
        /// <summary>
        /// A boolean flag denoting if the dashboard scope can be used by this widget or not.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean Shared
        {
            get { return _Shared;}
            set { _Shared = value; _SharedSpecified = true; }
        }
        
        /// <summary>
        /// Defines the space a widget takes up on the dashboard column.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Span
        {
            get { return _Span;}
            set { _Span = value; _SpanSpecified = true; }
        }
        
        /// <summary>
        /// A boolean to denote scoped drilldown widget.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean IsDrilldown
        {
            get { return _IsDrilldown;}
            set { _IsDrilldown = value; _IsDrilldownSpecified = true; }
        }
        
        /// <summary>
        /// Used for defining filters available for dashboard.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> Filters
        {
            get { return _Filters;}
            set { _Filters = value; _FiltersSpecified = true; }
        }
        
        /// <summary>
        /// Widget header visibility.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean ShowHeader
        {
            get { return _ShowHeader;}
            set { _ShowHeader = value; _ShowHeaderSpecified = true; }
        }
        
        /// <summary>
        /// Widget configuration name.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName
        {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }
        
        /// <summary>
        /// Tag names for describing or giving additional attributions to Widgets. Tags can be defined once and used by multiple tag names.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }
        
        /// <summary>
        /// Condition defines when the widget should be displayed. in short, this is an escape hatch which takes integer as input and evaluates to true or false.  Input to the condition is current time in milliseconds. e.g: current_time %3600000 >0
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Condition
        {
            get { return _Condition;}
            set { _Condition = value; _ConditionSpecified = true; }
        }
        
        /// <summary>
        /// Details about charting widget. Setting this on non charting widget will have no impact.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs
        {
            get { return _PlotConfigs;}
            set { _PlotConfigs = value; _PlotConfigsSpecified = true; }
        }
        
        /// <summary>
        /// Type of the widget, used to determine charting library to be used.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }
        
        /// <summary>
        /// Resource weight, weight is evaluated in acsending order for widgets in same dashboard row.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Weight
        {
            get { return _Weight;}
            set { _Weight = value; _WeightSpecified = true; }
        }
        
        /// <summary>
        /// Defines the space a widget takes up on a dashboard row
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Rowspan
        {
            get { return _Rowspan;}
            set { _Rowspan = value; _RowspanSpecified = true; }
        }
        
        /// <summary>
        /// Record Revision.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }
        
        /// <summary>
        /// Filter used to get dat from API during dashboard initial load. Filter named "VAR" can be derieved by using "get" syntax, all other filter standard filter used in dashboard are mapped to its getter i.e. setNow -> getNow
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String VarFilter
        {
            get { return _Filter;}
            set { _Filter = value; _FilterSpecified = true; }
        }
        
        /// <summary>
        /// Configuration for Dashboard Dashboard layout generally specifies the positioning of the Widgets,Drill Down Configurations,filters defined in various Dashboard.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Layout
        {
            get { return _Layout;}
            set { _Layout = value; _LayoutSpecified = true; }
        }
        
        /// <summary>
        /// A boolean flag denoting if the dashboard scope is required for the widget or not
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Boolean FilterValueRequired
        {
            get { return _FilterValueRequired;}
            set { _FilterValueRequired = value; _FilterValueRequiredSpecified = true; }
        }
        
        /// <summary>
        /// Widget footer with link to open drilldown screen.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer
        {
            get { return _Footer;}
            set { _Footer = value; _FooterSpecified = true; }
        }
        
        /// <summary>
        /// Drilldown widget may require filters, this is where one could specify the default filter to be applied on Target widget.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue
        {
            get { return _DefaultFilterValue;}
            set { _DefaultFilterValue = value; _DefaultFilterValueSpecified = true; }
        }
        
        /// <summary>
        /// Used to define features available for a widget, main use case of this feature set is to show / hide the header and ability to show / hide the data table.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet
        {
            get { return _FeatureSet;}
            set { _FeatureSet = value; _FeatureSetSpecified = true; }
        }
        
        /// <summary>
        /// Unique identifier
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }

        #region Cmdlet Overrides
        /// <summary>
        /// The ProcessRecord method.
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug line names the model type being created, which helps trace output.
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LegendWidgetConfiguration");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LegendWidgetConfiguration();
            if (_SourceWidgetIdSpecified)
            {
                output.SourceWidgetId = SourceWidgetId;
            }
            if (_LegendSpecified)
            {
                output.Legend = Legend;
            }
            if (_DescriptionSpecified)
            {
                output.Description = Description;
            }
            if (_DrilldownIdSpecified)
            {
                output.DrilldownId = DrilldownId;
            }
            if (_IconsSpecified)
            {
                output.Icons = Icons;
            }
            if (_DatasourcesSpecified)
            {
                output.Datasources = Datasources;
            }
            if (_SelfSpecified)
            {
                output.Self = Self;
            }
            if (_SharedSpecified)
            {
                output.Shared = Shared;
            }
            if (_SpanSpecified)
            {
                output.Span = Span;
            }
            if (_IsDrilldownSpecified)
            {
                output.IsDrilldown = IsDrilldown;
            }
            if (_FiltersSpecified)
            {
                output.Filters = Filters;
            }
            if (_ShowHeaderSpecified)
            {
                output.ShowHeader = ShowHeader;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_TagsSpecified)
            {
                output.Tags = Tags;
            }
            if (_ConditionSpecified)
            {
                output.Condition = Condition;
            }
            if (_PlotConfigsSpecified)
            {
                output.PlotConfigs = PlotConfigs;
            }
            if (_ResourceTypeSpecified)
            {
                output.ResourceType = ResourceType;
            }
            if (_WeightSpecified)
            {
                output.Weight = Weight;
            }
            if (_RowspanSpecified)
            {
                output.Rowspan = Rowspan;
            }
            if (_RevisionSpecified)
            {
                output.Revision = Revision;
            }
            if (_FilterSpecified)
            {
                output.VarFilter = VarFilter;
            }
            if (_LayoutSpecified)
            {
                output.Layout = Layout;
            }
            if (_FilterValueRequiredSpecified)
            {
                output.FilterValueRequired = FilterValueRequired;
            }
            if (_FooterSpecified)
            {
                output.Footer = Footer;
            }
            if (_DefaultFilterValueSpecified)
            {
                output.DefaultFilterValue = DefaultFilterValue;
            }
            if (_FeatureSetSpecified)
            {
                output.FeatureSet = FeatureSet;
            }
            if (_IdSpecified)
            {
                output.Id = Id;
            }
        
            // Validate runs on the newly created object. A null or empty result counts as success.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                // Each problem is written as its own InvalidArgument error, so all of them are
                // reported rather than only the first.
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The throw comes after every error has been written. It ends the command for this
                // input, and no object is emitted.
                throw new System.ArgumentException();
            }
                
            // Emitted only when validation returned no results.
            WriteObject(output);
        }
        #endregion
    }
    #endregion

}
