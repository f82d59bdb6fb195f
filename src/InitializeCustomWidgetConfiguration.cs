/*
 * Builds a CustomWidgetConfiguration model from PowerShell parameters, checks it and writes it to
 * the pipeline. Each parameter is a property with a private field and a boolean flag that its
 * setter raises. ProcessRecord copies onto a fresh model only the values whose flag is set, so
 * parameters the caller never bound leave the model's own initial values alone. The filled model
 * then goes through its Validate method: any reported results become error records, and the call
 * ends with an exception instead of output. Only Legend accepts pipeline input, so ProcessRecord
 * runs once per piped Legend and reuses whatever other parameters were bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize a 'InitializeCustomWidgetConfiguration'.
    /// </summary>
    ///<remarks>
    /// This visualization represents the widget configuration that should be displayed in a UI client (when this widget is selected by user). 
    ///</remarks>
    [Cmdlet(VerbsData.Initialize, "CustomWidgetConfiguration",
     ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(CustomWidgetConfiguration))]
    public class InitializeCustomWidgetConfiguration : PSCmdlet
    {
        /// <summary>
        /// Every field below pairs with a Specified flag. The pair lets ProcessRecord tell "not
        /// supplied" apart from a value equal to the type's default, such as a null string or
        /// false.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Legend;
        private bool _LegendSpecified;
        /// <summary>
        /// ValueFromPipeline binds each piped object to Legend, and PowerShell calls ProcessRecord
        /// once per piped item, so each item yields its own model. The flags are instance fields
        /// that no code resets, so once a parameter is bound its flag stays raised for every later
        /// record of the same invocation.
        /// </summary>
        [Parameter(ValueFromPipeline=true)]    public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend    {
        get { return this._Legend; }
        set { this._Legend = value; _LegendSpecified = true;}
        }
        private System.String _Description;
        private bool _DescriptionSpecified;
        [Parameter]    public System.String Description    {
        get { return this._Description; }
        set { this._Description = value; _DescriptionSpecified = true;}
        }
        private System.String _DrilldownId;
        private bool _DrilldownIdSpecified;
        [Parameter]    public System.String DrilldownId    {
        get { return this._DrilldownId; }
        set { this._DrilldownId = value; _DrilldownIdSpecified = true;}
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> _Icons;
        private bool _IconsSpecified;
        [Parameter]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons    {
        get { return this._Icons; }
        set { this._Icons = value; _IconsSpecified = true;}
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> _Datasources;
        private bool _DatasourcesSpecified;
        [Parameter]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources    {
        get { return this._Datasources; }
        set { this._Datasources = value; _DatasourcesSpecified = true;}
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter]    public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self    {
        get { return this._Self; }
        set { this._Self = value; _SelfSpecified = true;}
        }
        /// <summary>
        /// For the value-type parameters (Shared, Span, IsDrilldown, ShowHeader, Weight, Rowspan,
        /// Revision and FilterValueRequired), the flag is the only sign that the caller passed the
        /// parameter. For example, -Shared $false and an omitted -Shared both leave _Shared false,
        /// but only the first sets _SharedSpecified and gets copied.
        /// </summary>
        private bool _Shared;
        private bool _SharedSpecified;
        [Parameter]    public bool Shared    {
        get { return this._Shared; }
        set { this._Shared = value; _SharedSpecified = true;}
        }
        /// <summary>
        /// With -Span 0 the setter stores 0 and raises _SpanSpecified, so local.Span is set to 0.
        /// With no -Span the flag stays false and local.Span keeps whatever value the new model
        /// starts with.
        /// </summary>
        private System.Int32 _Span;
        private bool _SpanSpecified;
        [Parameter]    public System.Int32 Span    {
        get { return this._Span; }
        set { this._Span = value; _SpanSpecified = true;}
        }
        private bool _IsDrilldown;
        private bool _IsDrilldownSpecified;
        [Parameter]    public bool IsDrilldown    {
        get { return this._IsDrilldown; }
        set { this._IsDrilldown = value; _IsDrilldownSpecified = true;}
        }
        private System.Collections.Generic.List<System.String> _Filters;
        private bool _FiltersSpecified;
        [Parameter]    public System.Collections.Generic.List<System.String> Filters    {
        get { return this._Filters; }
        set { this._Filters = value; _FiltersSpecified = true;}
        }
        private bool _ShowHeader;
        private bool _ShowHeaderSpecified;
        [Parameter]    public bool ShowHeader    {
        get { return this._ShowHeader; }
        set { this._ShowHeader = value; _ShowHeaderSpecified = true;}
        }
        private System.String _DisplayName;
        private bool _DisplayNameSpecified;
        [Parameter]    public System.String DisplayName    {
        get { return this._DisplayName; }
        set { this._DisplayName = value; _DisplayNameSpecified = true;}
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags    {
        get { return this._Tags; }
        set { this._Tags = value; _TagsSpecified = true;}
        }
        private System.String _Condition;
        private bool _ConditionSpecified;
        [Parameter]    public System.String Condition    {
        get { return this._Condition; }
        set { this._Condition = value; _ConditionSpecified = true;}
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> _PlotConfigs;
        private bool _PlotConfigsSpecified;
        [Parameter]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs    {
        get { return this._PlotConfigs; }
        set { this._PlotConfigs = value; _PlotConfigsSpecified = true;}
        }
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter]    public System.String ResourceType    {
        get { return this._ResourceType; }
        set { this._ResourceType = value; _ResourceTypeSpecified = true;}
        }
        private System.String _UiComponentIdentifier;
        private bool _UiComponentIdentifierSpecified;
        [Parameter]    public System.String UiComponentIdentifier    {
        get { return this._UiComponentIdentifier; }
        set { this._UiComponentIdentifier = value; _UiComponentIdentifierSpecified = true;}
        }
        private System.Int32 _Weight;
        private bool _WeightSpecified;
        [Parameter]    public System.Int32 Weight    {
        get { return this._Weight; }
        set { this._Weight = value; _WeightSpecified = true;}
        }
        private System.Int32 _Rowspan;
        private bool _RowspanSpecified;
        [Parameter]    public System.Int32 Rowspan    {
        get { return this._Rowspan; }
        set { this._Rowspan = value; _RowspanSpecified = true;}
        }
        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        [Parameter]    public System.Int32 Revision    {
        get { return this._Revision; }
        set { this._Revision = value; _RevisionSpecified = true;}
        }
        /// <summary>
        /// The parameter is exposed as VarFilter while its field and flag use the name _Filter, and
        /// ProcessRecord copies it to local.VarFilter. It is a single string, separate from the
        /// Filters list above.
        /// </summary>
        private System.String _Filter;
        private bool _FilterSpecified;
        [Parameter]    public System.String VarFilter    {
        get { return this._Filter; }
        set { this._Filter = value; _FilterSpecified = true;}
        }
        private bool _FilterValueRequired;
        private bool _FilterValueRequiredSpecified;
        [Parameter]    public bool FilterValueRequired    {
        get { return this._FilterValueRequired; }
        set { this._FilterValueRequired = value; _FilterValueRequiredSpecified = true;}
        }
        private EvteTo.Bindings.Nsx.Policy.Model.Footer _Footer;
        private bool _FooterSpecified;
        [Parameter]    public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer    {
        get { return this._Footer; }
        set { this._Footer = value; _FooterSpecified = true;}
        }
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified;
        [Parameter]    public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue    {
        get { return this._DefaultFilterValue; }
        set { this._DefaultFilterValue = value; _DefaultFilterValueSpecified = true;}
        }
        private EvteTo.Bindings.Nsx.Policy.Model.FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified;
        [Parameter]    public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet    {
        get { return this._FeatureSet; }
        set { this._FeatureSet = value; _FeatureSetSpecified = true;}
        }
        private System.String _Id;
        private bool _IdSpecified;
        [Parameter]    public System.String Id    {
        get { return this._Id; }
        set { this._Id = value; _IdSpecified = true;}
        }

        /// <summary>
        /// Initializes an instance of the cmdlet class.
        /// </summary>
        public InitializeCustomWidgetConfiguration()
        {
        }

        /// <summary>
        /// <para type="description">Implements the cmdlet main functionality.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            // This writes to the debug stream only and has no effect on the object produced.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CustomWidgetConfiguration");
            // A new model is built for each record, so one pipeline item's object never carries
            // fields from the previous item's object, apart from parameters still bound on the
            // cmdlet.
            var local = new EvteTo.Bindings.Nsx.Policy.Model.CustomWidgetConfiguration();
            // Each guarded copy transfers one parameter only when its setter has run during
            // binding.
            if (this._LegendSpecified) {
            local.Legend = this.Legend;
            }
            if (this._DescriptionSpecified) {
            local.Description = this.Description;
            }
            if (this._DrilldownIdSpecified) {
            local.DrilldownId = this.DrilldownId;
            }
            // Collection parameters are handed over as the List reference the cmdlet holds; the
            // cmdlet makes no copy of its own.
            if (this._IconsSpecified) {
            local.Icons = this.Icons;
            }
            if (this._DatasourcesSpecified) {
            local.Datasources = this.Datasources;
            }
            if (this._SelfSpecified) {
            local.Self = this.Self;
            }
            if (this._SharedSpecified) {
            local.Shared = this.Shared;
            }
            if (this._SpanSpecified) {
            local.Span = this.Span;
            }
            if (this._IsDrilldownSpecified) {
            local.IsDrilldown = this.IsDrilldown;
            }
            if (this._FiltersSpecified) {
            local.Filters = this.Filters;
            }
            if (this._ShowHeaderSpecified) {
            local.ShowHeader = this.ShowHeader;
            }
            if (this._DisplayNameSpecified) {
            local.DisplayName = this.DisplayName;
            }
            if (this._TagsSpecified) {
            local.Tags = this.Tags;
            }
            if (this._ConditionSpecified) {
            local.Condition = this.Condition;
            }
            if (this._PlotConfigsSpecified) {
            local.PlotConfigs = this.PlotConfigs;
            }
            if (this._ResourceTypeSpecified) {
            local.ResourceType = this.ResourceType;
            }
            if (this._UiComponentIdentifierSpecified) {
            local.UiComponentIdentifier = this.UiComponentIdentifier;
            }
            if (this._WeightSpecified) {
            local.Weight = this.Weight;
            }
            if (this._RowspanSpecified) {
            local.Rowspan = this.Rowspan;
            }
            if (this._RevisionSpecified) {
            local.Revision = this.Revision;
            }
            if (this._FilterSpecified) {
            local.VarFilter = this.VarFilter;
            }
            if (this._FilterValueRequiredSpecified) {
            local.FilterValueRequired = this.FilterValueRequired;
            }
            if (this._FooterSpecified) {
            local.Footer = this.Footer;
            }
            if (this._DefaultFilterValueSpecified) {
            local.DefaultFilterValue = this.DefaultFilterValue;
            }
            if (this._FeatureSetSpecified) {
            local.FeatureSet = this.FeatureSet;
            }
            if (this._IdSpecified) {
            local.Id = this.Id;
            }

            // Validate reports problems as a sequence of IValidationResult. A null or empty result
            // lets the model through to WriteObject.
            var results = local.Validate();
            if (results != null && results.Any()) {
                // Each problem becomes its own error record: the message is wrapped in an
                // ArgumentException, the error id is empty, the category is InvalidArgument and
                // the result is attached as the target object. Two failing results, for example,
                // give two error records before the throw.
                foreach (IValidationResult result in results) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage),string.Empty,ErrorCategory.InvalidArgument,result));
                }
                // Throwing after the error records stops this record before WriteObject, so an
                // invalid model is never emitted. The exception carries no message of its own, so
                // the detail lives only in the records written above.
                throw new ArgumentException();
            }
            // This is reached only when validation returned null or an empty sequence, and the
            // model is written as a single object.
            WriteObject(local);
        }
    }
}
