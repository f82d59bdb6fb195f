/*
 * Defines PowerShell cmdlets, each named Initialize plus a model name, that build one binding
 * model object from the parameters given on the command line or the pipeline. Every parameter has
 * a backing field and a Specified flag, and its setter raises that flag whenever PowerShell binds
 * a value. ProcessRecord creates a new model, copies only the flagged values into it, and calls
 * the model's Validate. Any issues are written as error records and then a terminating
 * ArgumentException is thrown; otherwise the model is written to the pipeline. The cmdlets share
 * no state, and within one cmdlet nothing clears the flags once they are set.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Create the ConstraintValue object.
    /// </summary>
    [Cmdlet("Initialize", "ConstraintValue")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue))]
    public class InitializeConstraintValue : PSCmdlet
    {
        /// <summary>
        /// Backing store for ResourceType, read back through the property getter when ProcessRecord
        /// copies it into the model.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Set only by the ResourceType setter and never cleared, so it records that the parameter
        /// was bound. The enum's default member could not tell that apart from an omitted
        /// parameter.
        /// </summary>
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Type of the constraint value
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue.ResourceTypeEnum ResourceType
        {
            get { return _ResourceType; }
            // Binding the parameter runs this setter. Because the parameter is mandatory,
            // PowerShell prompts for or rejects a missing value before ProcessRecord runs, so the
            // flag is already true when it is read.
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// Initializes the variables by forming the binding value object and validate it.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This message shows only when debug output is enabled, for example with -Debug. It
            // names the model type about to be built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue");

            // A new model object is created on every ProcessRecord call, so each input record
            // yields its own object rather than one shared object.
            EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue ConstraintValue = new EvteTo.Bindings.Nsx.Policy.Model.ConstraintValue();
            // The guard leaves the model's initial value in place for unbound parameters.
            // ResourceType is mandatory, so in practice this copy always happens.
            if (this._ResourceTypeSpecified) { ConstraintValue.ResourceType = this.ResourceType; }

            // Validation runs only after every bound value has been copied, so it checks exactly
            // the object that would be emitted.
            IEnumerable<IValidationResult> issues = ConstraintValue.Validate();
            // A null result and an empty sequence both count as success and fall through to the
            // output step.
            if (issues != null && issues.Any())
            {
                foreach (IValidationResult issue in issues)
                {
                    // Each issue becomes a non-terminating error with category InvalidArgument, an
                    // empty error id and the issue itself as the target object. For example, two
                    // issues give two error records before the throw.
                    WriteError(new ErrorRecord(new System.ArgumentException(issue.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, issue));
                }
                // The exception carries no message of its own; the details are only in the error
                // records written just before. Throwing here stops the command, so an invalid
                // object is never written.
                throw new System.ArgumentException();
            }

            // Reached only when validation reported nothing. The object goes to the output
            // pipeline for later commands or assignment.
            WriteObject(ConstraintValue);
        }
    }

    /// <summary>
    /// Create the ContainerClusterStatus object.
    /// </summary>
    [Cmdlet("Initialize", "ContainerClusterStatus")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ContainerClusterStatus))]
    public class InitializeContainerClusterStatus : PSCmdlet
    {
        /// <summary>
        /// All three parameters of this cmdlet are optional, so any combination, including none at
        /// all, can reach ProcessRecord.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ContainerClusterStatus.StatusEnum _Status;
        /// <summary>
        /// Tells an omitted -Status apart from one explicitly bound to the enum's default member.
        /// </summary>
        private bool _StatusSpecified;
        private string _ClusterId;
        private bool _ClusterIdSpecified;
        private string _Detail;
        private bool _DetailSpecified;

        /// <summary>
        /// Cluster status
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.ContainerClusterStatus.StatusEnum Status
        {
            get { return _Status; }
            // Binding -Status runs this setter and raises the flag, whatever enum member is
            // chosen.
            set { _Status = value; _StatusSpecified = true; }
        }

        /// <summary>
        /// Cluster Id
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ClusterId
        {
            get { return _ClusterId; }
            // Binding an empty string still runs the setter, so the flag is raised and the empty
            // value is copied rather than skipped.
            set { _ClusterId = value; _ClusterIdSpecified = true; }
        }

        /// <summary>
        /// Detailed message
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Detail
        {
            get { return _Detail; }
            // Follows the same pattern: any bound value, empty included, marks Detail for copying.
            set { _Detail = value; _DetailSpecified = true; }
        }

        /// <summary>
        /// Initializes the variables by forming the binding value object and validate it.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug trace naming the model type; it has no effect on the result.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ContainerClusterStatus");

            // A new instance per record, so values copied for one record never leak into another
            // record's object.
            EvteTo.Bindings.Nsx.Policy.Model.ContainerClusterStatus ContainerClusterStatus = new EvteTo.Bindings.Nsx.Policy.Model.ContainerClusterStatus();
            // With no parameters bound, none of these three assignments run, and validation sees
            // only the model's initial values.
            if (this._ClusterIdSpecified) { ContainerClusterStatus.ClusterId = this.ClusterId; }
            if (this._DetailSpecified) { ContainerClusterStatus.Detail = this.Detail; }
            // Status is copied after the two strings, though it is declared first. Each assignment
            // is guarded only by its own flag.
            if (this._StatusSpecified) { ContainerClusterStatus.Status = this.Status; }

            // Any rule the model enforces on missing or invalid values shows up here, because this
            // cmdlet itself rejects nothing.
            IEnumerable<IValidationResult> issues = ContainerClusterStatus.Validate();
            if (issues != null && issues.Any())
            {
                foreach (IValidationResult issue in issues)
                {
                    // The issue object is kept as the error's target, so a caller can inspect
                    // which check failed from the error record.
                    WriteError(new ErrorRecord(new System.ArgumentException(issue.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, issue));
                }
                // The terminating throw comes after all issues have been written, so every problem
                // is reported, not just the first.
                throw new System.ArgumentException();
            }

            // Emitted only when the validation result was null or empty.
            WriteObject(ContainerClusterStatus);
        }
    }

    /// <summary>
    /// Create the ContainerConfiguration object.
    /// </summary>
    [Cmdlet("Initialize", "ContainerConfiguration")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ContainerConfiguration))]
    public class InitializeContainerConfiguration : PSCmdlet
    {
        /// <summary>
        /// Thirty parameters each have a backing field and a Specified flag. All are optional, so
        /// ProcessRecord copies any subset of them.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Legend _Legend;
        private bool _LegendSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private string _DrilldownId;
        private bool _DrilldownIdSpecified;
        /// <summary>
        /// The list-typed fields hold whatever list was bound. An empty list still raises its flag
        /// and is copied to the model.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> _Icons;
        private bool _IconsSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> _Datasources;
        private bool _DatasourcesSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// The bool parameters Shared, IsDrilldown, ShowHeader and FilterValueRequired depend on
        /// their flags, because false is both the default and a value a caller may pass on purpose.
        /// </summary>
        private bool _Shared;
        private bool _SharedSpecified;
        /// <summary>
        /// Span, Weight, Rowspan and Revision are ints, so 0 is both the field default and a value
        /// a caller can pass. The flag decides whether it is copied.
        /// </summary>
        private int _Span;
        private bool _SpanSpecified;
        private bool _IsDrilldown;
        private bool _IsDrilldownSpecified;
        private System.Collections.Generic.List<string> _Filters;
        private bool _FiltersSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetItem> _Widgets;
        private bool _WidgetsSpecified;
        private bool _ShowHeader;
        private bool _ShowHeaderSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _Condition;
        private bool _ConditionSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> _PlotConfigs;
        private bool _PlotConfigsSpecified;
        private string _Navigation;
        private bool _NavigationSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Label> _Labels;
        private bool _LabelsSpecified;
        private int _Weight;
        private bool _WeightSpecified;
        private int _Rowspan;
        private bool _RowspanSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Header _Header;
        private bool _HeaderSpecified;
        /// <summary>
        /// This field backs the parameter exposed as VarFilter, and ProcessRecord copies it to the
        /// model's VarFilter property.
        /// </summary>
        private string _Filter;
        private bool _FilterSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Layout _Layout;
        private bool _LayoutSpecified;
        private bool _FilterValueRequired;
        private bool _FilterValueRequiredSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.Footer _Footer;
        private bool _FooterSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> _DefaultFilterValue;
        private bool _DefaultFilterValueSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.FeatureSet _FeatureSet;
        private bool _FeatureSetSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Legend for widget
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Legend Legend
        {
            get { return _Legend; }
            // Legend is the only parameter in this cmdlet that accepts pipeline input. For each
            // piped Legend, PowerShell runs this setter before that record's ProcessRecord, so
            // each record yields one ContainerConfiguration while the other parameters keep their
            // command-line values.
            set { _Legend = value; _LegendSpecified = true; }
        }

        /// <summary>
        /// description
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true; }
        }

        /// <summary>
        /// Drilldown id
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DrilldownId
        {
            get { return _DrilldownId; }
            set { _DrilldownId = value; _DrilldownIdSpecified = true; }
        }

        /// <summary>
        /// icon associated with the containerConfiguration
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Icon> Icons
        {
            get { return _Icons; }
            // The bound list is passed to the model setter as is; no elements are checked or
            // filtered here.
            set { _Icons = value; _IconsSpecified = true; }
        }

        /// <summary>
        /// resource link of datasource associated with the ContainerConfiguration
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Datasource> Datasources
        {
            get { return _Datasources; }
            set { _Datasources = value; _DatasourcesSpecified = true; }
        }

        /// <summary>
        /// Self resource link
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// Shared between tenants or not.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Shared
        {
            get { return _Shared; }
            // Passing -Shared:$false runs this setter, so false is copied to the model instead of
            // being treated as omitted.
            set { _Shared = value; _SharedSpecified = true; }
        }

        /// <summary>
        /// span of container configuration, this includes row span and column span in it.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Span
        {
            get { return _Span; }
            // For example, -Span 0 raises the flag and copies 0, while leaving out -Span copies
            // nothing.
            set { _Span = value; _SpanSpecified = true; }
        }

        /// <summary>
        /// is drill-down container
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool IsDrilldown
        {
            get { return _IsDrilldown; }
            set { _IsDrilldown = value; _IsDrilldownSpecified = true; }
        }

        /// <summary>
        /// Filters associated with container configuration.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Filters
        {
            get { return _Filters; }
            set { _Filters = value; _FiltersSpecified = true; }
        }

        /// <summary>
        /// Widget items.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetItem> Widgets
        {
            get { return _Widgets; }
            set { _Widgets = value; _WidgetsSpecified = true; }
        }

        /// <summary>
        /// Show header or not.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool ShowHeader
        {
            get { return _ShowHeader; }
            set { _ShowHeader = value; _ShowHeaderSpecified = true; }
        }

        /// <summary>
        /// Display name
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        /// <summary>
        /// Opaque data used by service UI
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true; }
        }

        /// <summary>
        /// whether container applies or not.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Condition
        {
            get { return _Condition; }
            set { _Condition = value; _ConditionSpecified = true; }
        }

        /// <summary>
        /// Plot configurations to be overwritten for different views
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.WidgetPlotConfiguration> PlotConfigs
        {
            get { return _PlotConfigs; }
            set { _PlotConfigs = value; _PlotConfigsSpecified = true; }
        }

        /// <summary>
        /// Whether navigation is allowed.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Navigation
        {
            get { return _Navigation; }
            set { _Navigation = value; _NavigationSpecified = true; }
        }

        /// <summary>
        /// Resource type of container configuration
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        /// <summary>
        /// Labels
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Label> Labels
        {
            get { return _Labels; }
            set { _Labels = value; _LabelsSpecified = true; }
        }

        /// <summary>
        /// Type of the container configuration
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Weight
        {
            get { return _Weight; }
            set { _Weight = value; _WeightSpecified = true; }
        }

        /// <summary>
        /// Row span of the container.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Rowspan
        {
            get { return _Rowspan; }
            set { _Rowspan = value; _RowspanSpecified = true; }
        }

        /// <summary>
        /// Revision number of this object
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true; }
        }

        /// <summary>
        /// header for the container configuration
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Header Header
        {
            get { return _Header; }
            set { _Header = value; _HeaderSpecified = true; }
        }

        /// <summary>
        /// Filter expression
        /// </summary>
        [Parameter(Mandatory = false)]
        public string VarFilter
        {
            get { return _Filter; }
            // The parameter name VarFilter differs from its backing field names, but the setter
            // follows the same flag pattern.
            set { _Filter = value; _FilterSpecified = true; }
        }

        /// <summary>
        /// layout for container config
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Layout Layout
        {
            get { return _Layout; }
            set { _Layout = value; _LayoutSpecified = true; }
        }

        /// <summary>
        /// A boolean option that specifies whether a user should specify a filter value or not.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool FilterValueRequired
        {
            get { return _FilterValueRequired; }
            set { _FilterValueRequired = value; _FilterValueRequiredSpecified = true; }
        }

        /// <summary>
        /// footer for the container configuration
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Footer Footer
        {
            get { return _Footer; }
            set { _Footer = value; _FooterSpecified = true; }
        }

        /// <summary>
        /// Default filter value
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue> DefaultFilterValue
        {
            get { return _DefaultFilterValue; }
            set { _DefaultFilterValue = value; _DefaultFilterValueSpecified = true; }
        }

        /// <summary>
        /// Feature set info
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.FeatureSet FeatureSet
        {
            get { return _FeatureSet; }
            set { _FeatureSet = value; _FeatureSetSpecified = true; }
        }

        /// <summary>
        /// A unique identifier for this resource.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            // Id is optional here; when omitted, the model's own initial Id is left in place.
            set { _Id = value; _IdSpecified = true; }
        }

        /// <summary>
        /// Initializes the variables by forming the binding value object and validate it.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug trace only; with piped Legends it is written once per record.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ContainerConfiguration");

            // The flags are never reset between records, so a Legend bound for one record stays
            // flagged for every later record of the same invocation.
            EvteTo.Bindings.Nsx.Policy.Model.ContainerConfiguration ContainerConfiguration = new EvteTo.Bindings.Nsx.Policy.Model.ContainerConfiguration();
            // The copies follow field declaration order. Each copy is independent, so reordering
            // them changes nothing that this code relies on.
            if (this._LegendSpecified) { ContainerConfiguration.Legend = this.Legend; }
            if (this._DescriptionSpecified) { ContainerConfiguration.Description = this.Description; }
            if (this._DrilldownIdSpecified) { ContainerConfiguration.DrilldownId = this.DrilldownId; }
            if (this._IconsSpecified) { ContainerConfiguration.Icons = this.Icons; }
            if (this._DatasourcesSpecified) { ContainerConfiguration.Datasources = this.Datasources; }
            if (this._SelfSpecified) { ContainerConfiguration.Self = this.Self; }
            // Example: -Shared:$false gives the flag true, so the assignment runs and sets Shared
            // to false explicitly.
            if (this._SharedSpecified) { ContainerConfiguration.Shared = this.Shared; }
            // Example: with -Span 3 the model gets 3; without -Span this line is skipped.
            if (this._SpanSpecified) { ContainerConfiguration.Span = this.Span; }
            if (this._IsDrilldownSpecified) { ContainerConfiguration.IsDrilldown = this.IsDrilldown; }
            if (this._FiltersSpecified) { ContainerConfiguration.Filters = this.Filters; }
            if (this._WidgetsSpecified) { ContainerConfiguration.Widgets = this.Widgets; }
            if (this._ShowHeaderSpecified) { ContainerConfiguration.ShowHeader = this.ShowHeader; }
            if (this._DisplayNameSpecified) { ContainerConfiguration.DisplayName = this.DisplayName; }
            if (this._TagsSpecified) { ContainerConfiguration.Tags = this.Tags; }
            if (this._ConditionSpecified) { ContainerConfiguration.Condition = this.Condition; }
            if (this._PlotConfigsSpecified) { ContainerConfiguration.PlotConfigs = this.PlotConfigs; }
            if (this._NavigationSpecified) { ContainerConfiguration.Navigation = this.Navigation; }
            if (this._ResourceTypeSpecified) { ContainerConfiguration.ResourceType = this.ResourceType; }
            if (this._LabelsSpecified) { ContainerConfiguration.Labels = this.Labels; }
            if (this._WeightSpecified) { ContainerConfiguration.Weight = this.Weight; }
            if (this._RowspanSpecified) { ContainerConfiguration.Rowspan = this.Rowspan; }
            if (this._RevisionSpecified) { ContainerConfiguration.Revision = this.Revision; }
            if (this._HeaderSpecified) { ContainerConfiguration.Header = this.Header; }
            // The value bound through VarFilter lands in the model's VarFilter property.
            if (this._FilterSpecified) { ContainerConfiguration.VarFilter = this.VarFilter; }
            if (this._LayoutSpecified) { ContainerConfiguration.Layout = this.Layout; }
            if (this._FilterValueRequiredSpecified) { ContainerConfiguration.FilterValueRequired = this.FilterValueRequired; }
            if (this._FooterSpecified) { ContainerConfiguration.Footer = this.Footer; }
            if (this._DefaultFilterValueSpecified) { ContainerConfiguration.DefaultFilterValue = this.DefaultFilterValue; }
            if (this._FeatureSetSpecified) { ContainerConfiguration.FeatureSet = this.FeatureSet; }
            // Last copy; from here on the model holds every bound parameter and nothing else set
            // by this cmdlet.
            if (this._IdSpecified) { ContainerConfiguration.Id = this.Id; }

            // A single Validate call covers all thirty properties and any nested objects the model
            // checks.
            IEnumerable<IValidationResult> issues = ContainerConfiguration.Validate();
            // The null check guards the Any call, so a model that returns null is treated as
            // valid.
            if (issues != null && issues.Any())
            {
                foreach (IValidationResult issue in issues)
                {
                    // One error record per issue, so a configuration with several bad properties
                    // reports all of them before stopping.
                    WriteError(new ErrorRecord(new System.ArgumentException(issue.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, issue));
                }
                // Stops the pipeline for this invocation. Remaining piped Legends are not
                // processed after the first invalid record.
                throw new System.ArgumentException();
            }

            // Written once per successful record, so piping n Legends gives n
            // ContainerConfiguration objects if all of them validate.
            WriteObject(ContainerConfiguration);
        }
    }

    /// <summary>
    /// Create the ContextProfileAttributesMetadata object.
    /// </summary>
    [Cmdlet("Initialize", "ContextProfileAttributesMetadata")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ContextProfileAttributesMetadata))]
    public class InitializeContextProfileAttributesMetadata : PSCmdlet
    {
        /// <summary>
        /// Both parameters of this cmdlet are mandatory, so both flags are true before
        /// ProcessRecord runs.
        /// </summary>
        private string _Value;
        private bool _ValueSpecified;
        private string _Key;
        private bool _KeySpecified;

        /// <summary>
        /// The value of the context profile attribute metadata
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Value
        {
            get { return _Value; }
            // Being mandatory, Value must be bound, though an empty string still passes binding
            // here and reaches the model.
            set { _Value = value; _ValueSpecified = true; }
        }

        /// <summary>
        /// The key of the context profile attribute metadata
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Key
        {
            get { return _Key; }
            // Key follows the same pattern as Value: the setter stores the string and raises the
            // flag.
            set { _Key = value; _KeySpecified = true; }
        }

        /// <summary>
        /// Initializes the variables by forming the binding value object and validate it.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ContextProfileAttributesMetadata");

            EvteTo.Bindings.Nsx.Policy.Model.ContextProfileAttributesMetadata ContextProfileAttributesMetadata = new EvteTo.Bindings.Nsx.Policy.Model.ContextProfileAttributesMetadata();
            // Both guards always pass because of the mandatory binding. The guards keep the shape
            // the other cmdlets use.
            if (this._ValueSpecified) { ContextProfileAttributesMetadata.Value = this.Value; }
            if (this._KeySpecified) { ContextProfileAttributesMetadata.Key = this.Key; }

            // Whether an empty Key or Value is acceptable is decided by the model's Validate, not
            // by this cmdlet.
            IEnumerable<IValidationResult> issues = ContextProfileAttributesMetadata.Validate();
            if (issues != null && issues.Any())
            {
                foreach (IValidationResult issue in issues)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(issue.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, issue));
                }
                // Terminates after reporting, so no metadata object is emitted for invalid input.
                throw new System.ArgumentException();
            }

            // Output only on a null or empty validation result.
            WriteObject(ContextProfileAttributesMetadata);
        }
    }

    /// <summary>
    /// Create the CpuCoreConfigForEnhancedNetworkingStackSwitch object.
    /// </summary>
    [Cmdlet("Initialize", "CpuCoreConfigForEnhancedNetworkingStackSwitch")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CpuCoreConfigForEnhancedNetworkingStackSwitch))]
    public class InitializeCpuCoreConfigForEnhancedNetworkingStackSwitch : PSCmdlet
    {
        /// <summary>
        /// Stored as uint, so a negative argument fails type conversion during parameter binding,
        /// before the setter runs.
        /// </summary>
        private uint _NumaNodeIndex;
        private bool _NumaNodeIndexSpecified;
        /// <summary>
        /// NumLcores is a signed int, so negative values pass binding, and any range check falls to
        /// the model's Validate.
        /// </summary>
        private int _NumLcores;
        private bool _NumLcoresSpecified;

        /// <summary>
        /// NUMA node index; value 255 indicates key not set and the placement engine will pick a NUMA node for placement.
        /// </summary>
        [Parameter(Mandatory = true)]
        public uint NumaNodeIndex
        {
            get { return _NumaNodeIndex; }
            // Mandatory, so the flag is always true by ProcessRecord. A value of 255 is stored and
            // copied like any other.
            set { _NumaNodeIndex = value; _NumaNodeIndexSpecified = true; }
        }

        /// <summary>
        /// Number of lcores to reserve for data path processing.
        /// </summary>
        [Parameter(Mandatory = true)]
        public int NumLcores
        {
            get { return _NumLcores; }
            // Mandatory int; the setter stores it unchanged and raises its flag.
            set { _NumLcores = value; _NumLcoresSpecified = true; }
        }

        /// <summary>
        /// Initializes the variables by forming the binding value object and validate it.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CpuCoreConfigForEnhancedNetworkingStackSwitch");

            EvteTo.Bindings.Nsx.Policy.Model.CpuCoreConfigForEnhancedNetworkingStackSwitch CpuCoreConfigForEnhancedNetworkingStackSwitch = new EvteTo.Bindings.Nsx.Policy.Model.CpuCoreConfigForEnhancedNetworkingStackSwitch();
            // NumLcores is copied before NumaNodeIndex, the reverse of the declaration order. Each
            // copy stands alone.
            if (this._NumLcoresSpecified) { CpuCoreConfigForEnhancedNetworkingStackSwitch.NumLcores = this.NumLcores; }
            if (this._NumaNodeIndexSpecified) { CpuCoreConfigForEnhancedNetworkingStackSwitch.NumaNodeIndex = this.NumaNodeIndex; }

            // Validation sees both mandatory values, so any issue reported comes from the values
            // themselves, not from missing parameters.
            IEnumerable<IValidationResult> issues = CpuCoreConfigForEnhancedNetworkingStackSwitch.Validate();
            if (issues != null && issues.Any())
            {
                foreach (IValidationResult issue in issues)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(issue.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, issue));
                }
                // Ends the command after all issues have been written as error records.
                throw new System.ArgumentException();
            }

            // Emitted only when validation found nothing.
            WriteObject(CpuCoreConfigForEnhancedNetworkingStackSwitch);
        }
    }

    /// <summary>
    /// Create the Criterion object.
    /// </summary>
    [Cmdlet("Initialize", "Criterion")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Criterion))]
    public class InitializeCriterion : PSCmdlet
    {
        /// <summary>
        /// The only parameter of this cmdlet: a mandatory list of Evaluation objects.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Evaluation> _Evaluations;
        private bool _EvaluationsSpecified;

        /// <summary>
        /// criterions for alert definition
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Evaluation> Evaluations
        {
            get { return _Evaluations; }
            // PowerShell binding requires a value, but an empty list can still be bound. Its
            // acceptance is left to Validate.
            set { _Evaluations = value; _EvaluationsSpecified = true; }
        }

        /// <summary>
        /// Initializes the variables by forming the binding value object and validate it.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Criterion");

            EvteTo.Bindings.Nsx.Policy.Model.Criterion Criterion = new EvteTo.Bindings.Nsx.Policy.Model.Criterion();
            // Always runs because the parameter is mandatory; the list is handed to the model
            // setter unchanged.
            if (this._EvaluationsSpecified) { Criterion.Evaluations = this.Evaluations; }

            // Any checks on the number or content of the evaluations happen here, inside the
            // model.
            IEnumerable<IValidationResult> issues = Criterion.Validate();
            if (issues != null && issues.Any())
            {
                foreach (IValidationResult issue in issues)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(issue.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, issue));
                }
                // No Criterion is written after this throw; the error records written before it
                // describe why.
                throw new System.ArgumentException();
            }

            // Reached only with a null or empty validation result.
            WriteObject(Criterion);
        }
    }

    /// <summary>
    /// Create the CsrExtensions object.
    /// </summary>
    [Cmdlet("Initialize", "CsrExtensions")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CsrExtensions))]
    public class InitializeCsrExtensions : PSCmdlet
    {
        /// <summary>
        /// The only parameter of this cmdlet; it is optional and accepts pipeline input.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SubjectAltNames _SubjectAltNames;
        private bool _SubjectAltNamesSpecified;

        /// <summary>
        /// Subject alternative names when creating CSR. Only create CSR based on this attribute if supplied.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.SubjectAltNames SubjectAltNames
        {
            get { return _SubjectAltNames; }
            // With SubjectAltNames objects piped in, this setter runs once per record, and each
            // record produces its own CsrExtensions object.
            set { _SubjectAltNames = value; _SubjectAltNamesSpecified = true; }
        }

        /// <summary>
        /// Initializes the variables by forming the binding value object and validate it.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Debug trace, written once per ProcessRecord call.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CsrExtensions");

            EvteTo.Bindings.Nsx.Policy.Model.CsrExtensions CsrExtensions = new EvteTo.Bindings.Nsx.Policy.Model.CsrExtensions();
            // When nothing is bound or piped, the copy is skipped and the model keeps its initial
            // SubjectAltNames.
            if (this._SubjectAltNamesSpecified) { CsrExtensions.SubjectAltNames = this.SubjectAltNames; }

            // Validation checks the object built for the current record only.
            IEnumerable<IValidationResult> issues = CsrExtensions.Validate();
            if (issues != null && issues.Any())
            {
                foreach (IValidationResult issue in issues)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(issue.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, issue));
                }
                // A validation failure on any piped record stops the whole command, so later
                // records are not turned into objects.
                throw new System.ArgumentException();
            }

            // One CsrExtensions object is written per successfully validated record.
            WriteObject(CsrExtensions);
        }
    }
}
