/*
 * PowerShell cmdlets that each build one policy model object from named parameters, validate it
 * and write it to the pipeline. Every parameter setter stores its value in a backing field and
 * raises a paired Specified flag, and ProcessRecord copies a value onto the new model object only
 * when its flag is set, so unbound parameters leave the model's own defaults in place.
 * ProcessRecord then calls the model's Validate. Any returned problems are written as
 * non-terminating error records before an ArgumentException ends the command, so a failing object
 * is never emitted. Because no parameter takes pipeline input, a plain call runs ProcessRecord
 * once and emits at most one object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvtetoPolicyModel = EvteTo.Bindings.Nsx.Policy.Model;
using EvtetoErrors = EvteTo.Binding.OpenApi.Model.Validation.IValidationResult;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    #region InitializePmaasProjectCreationCheckListResult_InitializeCmdlet
    /// <summary>
    /// Exposed to PowerShell as Initialize-PmaasProjectCreationCheckListResult. ConfirmImpact.None
    /// means the command never asks for confirmation, and OutputType only advertises the result
    /// type to tooling and help; it does not force what ProcessRecord writes.
    /// </summary>
    [Cmdlet(
        "Initialize",
        "PmaasProjectCreationCheckListResult",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(EvtetoPolicyModel.PmaasProjectCreationCheckListResult))]
    public class InitializePmaasProjectCreationCheckListResult : PSCmdlet {
		#region Fields
        /// <summary>
        /// Backing store for Results. Code in the same assembly that writes this field directly
        /// leaves _ResultsSpecified false, so ProcessRecord will ignore the value. Assign through
        /// the property when the value must reach the model.
        /// </summary>
        internal List<EvtetoPolicyModel.PmaasProjectCreationCheckResult> _Results;
        /// <summary>
        /// Starts false and only the Results setter turns it on. The flag, not a null check,
        /// decides whether the model property is assigned, so a bound $null is still copied.
        /// </summary>
        internal bool _ResultsSpecified = false;

        internal EvtetoPolicyModel.SelfResourceLink _Self;
        internal bool _SelfSpecified = false;

		#endregion
        #region Properties
        /// <summary>
        /// As a mandatory parameter, the PowerShell binder demands Results before ProcessRecord
        /// runs, and prompts for it in an interactive session. No AllowNull or AllowEmptyCollection
        /// attribute is present, so a $null or empty list is rejected at binding time.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.PmaasProjectCreationCheckResult> Results {
            get {
                return _Results;
            }
            set {
                _Results = value;
                _ResultsSpecified = true;
            }
        }
        /// <summary>
        /// Optional. Passing -Self $null still runs the setter and raises _SelfSpecified, so the
        /// model's Self is explicitly assigned null rather than left at its constructed value.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public EvtetoPolicyModel.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        #endregion
    	#region Methods
        /// <summary>
        /// Builds a fresh model object on each call, so nothing carries over between invocations.
        /// The flow is: copy the bound parameters, validate, then either report errors and throw or
        /// emit the object.
        /// </summary>
        protected override void ProcessRecord() {
            // Visible only when the caller uses -Debug or sets $DebugPreference; it has no effect
            // on the result.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PmaasProjectCreationCheckListResult");            
            #pragma warning disable CS0618 // Type or member is obsolete
            EvtetoPolicyModel.PmaasProjectCreationCheckListResult _initializedObject = new EvtetoPolicyModel.PmaasProjectCreationCheckListResult();
            // Example: calling with -Results $list only sets _ResultsSpecified, so Results is
            // assigned and Self keeps whatever value the model constructor gave it.
            if(_ResultsSpecified) {
                _initializedObject.Results = Results;
            }
            if(_SelfSpecified) {
                _initializedObject.Self = Self;
            }
            #pragma warning restore CS0618 // Type or member is obsolete
            #pragma warning disable CS0618 // Type or member is obsolete
            // Validation runs on the fully populated object, so the model's own rules decide what
            // is acceptable beyond the binder's mandatory check. The returned sequence is
            // enumerated once by Any and again by the foreach below.
            IEnumerable<EvtetoErrors> validationErrors = _initializedObject.Validate();
            #pragma warning restore CS0618 // Type or member is obsolete
            // A null sequence and an empty sequence are both treated as "no problems", and both
            // fall through to WriteObject.
            if ((validationErrors != null) && (validationErrors.Any())) {
                foreach(EvtetoErrors validationError in validationErrors) {
                    // Each problem becomes its own non-terminating record in the InvalidArgument
                    // category with an empty error id. The validation result is the target object,
                    // so a caller can inspect it through the record's TargetObject.
                    WriteError(
                        new ErrorRecord(
                            new System.ArgumentException(validationError.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            validationError
                        )
                    );
                }
                // Thrown only after every error record has been written, which turns the failure
                // into a terminating one. The exception has no message, so the detail lives only
                // in the error records above, and WriteObject is not reached.
                throw new System.ArgumentException();
            }
            // Reached only when validation reported nothing. Exactly one object is written for
            // this invocation.
            WriteObject(_initializedObject);
        }
		#endregion
    }
    #endregion

    #region InitializePmaasProjectCreationCheckResult_InitializeCmdlet
    /// <summary>
    /// Exposed as Initialize-PmaasProjectCreationCheckResult. Only SiteUuid and ProjectId are
    /// mandatory; the other parameters are optional and are copied only when bound.
    /// </summary>
    [Cmdlet(
        "Initialize",
        "PmaasProjectCreationCheckResult",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(EvtetoPolicyModel.PmaasProjectCreationCheckResult))]
    public class InitializePmaasProjectCreationCheckResult : PSCmdlet {
		#region Fields
        /// <summary>
        /// Each field below pairs with a Specified flag that only its property setter raises.
        /// ProcessRecord reads the flags, so a value written straight into a field without its flag
        /// is silently dropped.
        /// </summary>
        internal string _Description;
        internal bool _DescriptionSpecified = false;

        internal EvtetoPolicyModel.SelfResourceLink _Self;
        internal bool _SelfSpecified = false;

        internal string _DisplayName;
        internal bool _DisplayNameSpecified = false;

        internal List<EvtetoPolicyModel.ChildPolicyConfigResource> _Children;
        internal bool _ChildrenSpecified = false;

        internal string _SiteUuid;
        internal bool _SiteUuidSpecified = false;

        internal List<EvtetoPolicyModel.Tag> _Tags;
        internal bool _TagsSpecified = false;

        internal string _ProjectId;
        internal bool _ProjectIdSpecified = false;

        internal string _ResourceType;
        internal bool _ResourceTypeSpecified = false;

        /// <summary>
        /// An enum field defaults to the enum's zero value when unbound. The flag is what separates
        /// "never given" from "given as that same value".
        /// </summary>
        internal EvtetoPolicyModel.PmaasProjectCreationCheckResult.ProjectStatusEnum _ProjectStatus;
        internal bool _ProjectStatusSpecified = false;

        /// <summary>
        /// Defaults to 0. Without the flag, an explicit -Revision 0 could not be told apart from an
        /// omitted parameter.
        /// </summary>
        internal int _Revision;
        internal bool _RevisionSpecified = false;

        internal string _ProjectShortId;
        internal bool _ProjectShortIdSpecified = false;

        internal string _Id;
        internal bool _IdSpecified = false;

        internal string _ErrorMessage;
        internal bool _ErrorMessageSpecified = false;

		#endregion
        #region Properties
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public EvtetoPolicyModel.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        /// <summary>
        /// Mandatory string. The binder rejects $null and an empty string here because no AllowNull
        /// or AllowEmptyString attribute is present, so ProcessRecord always sees a non-empty
        /// value.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string SiteUuid {
            get {
                return _SiteUuid;
            }
            set {
                _SiteUuid = value;
                _SiteUuidSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <summary>
        /// Mandatory like SiteUuid, with the same rejection of $null and empty strings at binding
        /// time.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string ProjectId {
            get {
                return _ProjectId;
            }
            set {
                _ProjectId = value;
                _ProjectIdSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// PowerShell converts a string argument to this enum by name, ignoring case. An unknown
        /// name fails binding, and ProcessRecord never runs.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public EvtetoPolicyModel.PmaasProjectCreationCheckResult.ProjectStatusEnum ProjectStatus {
            get {
                return _ProjectStatus;
            }
            set {
                _ProjectStatus = value;
                _ProjectStatusSpecified = true;
            }
        }
        /// <summary>
        /// Argument conversion to int happens in the binder. A value that cannot be converted, or
        /// that lies outside the Int32 range, fails before the setter is called.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string ProjectShortId {
            get {
                return _ProjectShortId;
            }
            set {
                _ProjectShortId = value;
                _ProjectShortIdSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string ErrorMessage {
            get {
                return _ErrorMessage;
            }
            set {
                _ErrorMessage = value;
                _ErrorMessageSpecified = true;
            }
        }
        #endregion
    	#region Methods
        /// <summary>
        /// Copies up to thirteen bound values onto a new model object, then runs the same validate,
        /// report and throw sequence as the other cmdlets.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PmaasProjectCreationCheckResult");            
            #pragma warning disable CS0618 // Type or member is obsolete
            EvtetoPolicyModel.PmaasProjectCreationCheckResult _initializedObject = new EvtetoPolicyModel.PmaasProjectCreationCheckResult();
            if(_DescriptionSpecified) {
                _initializedObject.Description = Description;
            }
            if(_SelfSpecified) {
                _initializedObject.Self = Self;
            }
            if(_DisplayNameSpecified) {
                _initializedObject.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified) {
                _initializedObject.Children = Children;
            }
            if(_SiteUuidSpecified) {
                _initializedObject.SiteUuid = SiteUuid;
            }
            if(_TagsSpecified) {
                _initializedObject.Tags = Tags;
            }
            if(_ProjectIdSpecified) {
                _initializedObject.ProjectId = ProjectId;
            }
            if(_ResourceTypeSpecified) {
                _initializedObject.ResourceType = ResourceType;
            }
            // When -ProjectStatus is omitted, the model property keeps its constructed value
            // instead of receiving the enum's zero default held in _ProjectStatus.
            if(_ProjectStatusSpecified) {
                _initializedObject.ProjectStatus = ProjectStatus;
            }
            // Example: -Revision 0 raises the flag, so the model explicitly receives 0. Omitting
            // the parameter assigns nothing at all.
            if(_RevisionSpecified) {
                _initializedObject.Revision = Revision;
            }
            if(_ProjectShortIdSpecified) {
                _initializedObject.ProjectShortId = ProjectShortId;
            }
            if(_IdSpecified) {
                _initializedObject.Id = Id;
            }
            if(_ErrorMessageSpecified) {
                _initializedObject.ErrorMessage = ErrorMessage;
            }
            #pragma warning restore CS0618 // Type or member is obsolete
            #pragma warning disable CS0618 // Type or member is obsolete
            // Mandatory binding only guarantees that SiteUuid and ProjectId are present. Any
            // further constraints on them or on the optional values are checked here by the model.
            IEnumerable<EvtetoErrors> validationErrors = _initializedObject.Validate();
            #pragma warning restore CS0618 // Type or member is obsolete
            if ((validationErrors != null) && (validationErrors.Any())) {
                foreach(EvtetoErrors validationError in validationErrors) {
                    WriteError(
                        new ErrorRecord(
                            new System.ArgumentException(validationError.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            validationError
                        )
                    );
                }
                // By this point every validation problem has been written as a separate error
                // record; the throw is what stops the pipeline.
                throw new System.ArgumentException();
            }
            WriteObject(_initializedObject);
        }
		#endregion
    }
    #endregion

    #region InitializePmaasSiteOffBoardingStatus_InitializeCmdlet
    /// <summary>
    /// Exposed as Initialize-PmaasSiteOffBoardingStatus. None of its parameters are mandatory, so
    /// it can be called with no arguments at all.
    /// </summary>
    [Cmdlet(
        "Initialize",
        "PmaasSiteOffBoardingStatus",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(EvtetoPolicyModel.PmaasSiteOffBoardingStatus))]
    public class InitializePmaasSiteOffBoardingStatus : PSCmdlet {
		#region Fields
        internal string _Description;
        internal bool _DescriptionSpecified = false;

        internal EvtetoPolicyModel.SelfResourceLink _Self;
        internal bool _SelfSpecified = false;

        internal string _DisplayName;
        internal bool _DisplayNameSpecified = false;

        internal List<EvtetoPolicyModel.ChildPolicyConfigResource> _Children;
        internal bool _ChildrenSpecified = false;

        internal List<EvtetoPolicyModel.Tag> _Tags;
        internal bool _TagsSpecified = false;

        internal string _ResourceType;
        internal bool _ResourceTypeSpecified = false;

        /// <summary>
        /// An unbound int stays 0, and the flag keeps that default from being copied onto the
        /// model.
        /// </summary>
        internal int _Revision;
        internal bool _RevisionSpecified = false;

        internal string _Id;
        internal bool _IdSpecified = false;

		#endregion
        #region Properties
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public EvtetoPolicyModel.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        #endregion
    	#region Methods
        /// <summary>
        /// With no arguments bound, no flag is set and the model object reaches Validate exactly as
        /// its constructor produced it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PmaasSiteOffBoardingStatus");            
            #pragma warning disable CS0618 // Type or member is obsolete
            EvtetoPolicyModel.PmaasSiteOffBoardingStatus _initializedObject = new EvtetoPolicyModel.PmaasSiteOffBoardingStatus();
            // Each of the eight assignments checks only its own flag, so any subset of parameters
            // can be supplied independently.
            if(_DescriptionSpecified) {
                _initializedObject.Description = Description;
            }
            if(_SelfSpecified) {
                _initializedObject.Self = Self;
            }
            if(_DisplayNameSpecified) {
                _initializedObject.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified) {
                _initializedObject.Children = Children;
            }
            if(_TagsSpecified) {
                _initializedObject.Tags = Tags;
            }
            if(_ResourceTypeSpecified) {
                _initializedObject.ResourceType = ResourceType;
            }
            if(_RevisionSpecified) {
                _initializedObject.Revision = Revision;
            }
            if(_IdSpecified) {
                _initializedObject.Id = Id;
            }
            #pragma warning restore CS0618 // Type or member is obsolete
            #pragma warning disable CS0618 // Type or member is obsolete
            // Because the binder enforces nothing here, every rule about required content for this
            // object comes from the model's Validate.
            IEnumerable<EvtetoErrors> validationErrors = _initializedObject.Validate();
            #pragma warning restore CS0618 // Type or member is obsolete
            if ((validationErrors != null) && (validationErrors.Any())) {
                foreach(EvtetoErrors validationError in validationErrors) {
                    WriteError(
                        new ErrorRecord(
                            new System.ArgumentException(validationError.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            validationError
                        )
                    );
                }
                throw new System.ArgumentException();
            }
            // Written only on an empty or null validation result.
            WriteObject(_initializedObject);
        }
		#endregion
    }
    #endregion

    #region InitializePnic_InitializeCmdlet
    /// <summary>
    /// Exposed as Initialize-Pnic. Both parameters are mandatory, so an unattended call without
    /// them fails at binding rather than in Validate.
    /// </summary>
    [Cmdlet(
        "Initialize",
        "Pnic",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(EvtetoPolicyModel.Pnic))]
    public class InitializePnic : PSCmdlet {
		#region Fields
        internal string _UplinkName;
        internal bool _UplinkNameSpecified = false;

        internal string _DeviceName;
        internal bool _DeviceNameSpecified = false;

		#endregion
        #region Properties
        /// <summary>
        /// Mandatory string: $null and empty strings are refused by the binder because no AllowNull
        /// or AllowEmptyString attribute is present.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string UplinkName {
            get {
                return _UplinkName;
            }
            set {
                _UplinkName = value;
                _UplinkNameSpecified = true;
            }
        }
        /// <summary>
        /// Mandatory string with the same binder rules as UplinkName.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string DeviceName {
            get {
                return _DeviceName;
            }
            set {
                _DeviceName = value;
                _DeviceNameSpecified = true;
            }
        }
        #endregion
    	#region Methods
        /// <summary>
        /// Both flags are always set by the time this runs, because the binder requires both
        /// parameters. The conditional copies still follow the shared pattern.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Pnic");            
            #pragma warning disable CS0618 // Type or member is obsolete
            EvtetoPolicyModel.Pnic _initializedObject = new EvtetoPolicyModel.Pnic();
            #pragma warning restore CS0618 // Type or member is obsolete
            // The copies happen after the obsolete-warning suppression has been restored, so the
            // suppression covers only the constructor call above.
            if(_UplinkNameSpecified) {
                _initializedObject.UplinkName = UplinkName;
            }
            if(_DeviceNameSpecified) {
                _initializedObject.DeviceName = DeviceName;
            }
            #pragma warning disable CS0618 // Type or member is obsolete
            // Validate still runs even though both values are present, since it may apply format
            // rules that mandatory binding does not.
            IEnumerable<EvtetoErrors> validationErrors = _initializedObject.Validate();
            #pragma warning restore CS0618 // Type or member is obsolete
            if ((validationErrors != null) && (validationErrors.Any())) {
                foreach(EvtetoErrors validationError in validationErrors) {
                    WriteError(
                        new ErrorRecord(
                            new System.ArgumentException(validationError.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            validationError
                        )
                    );
                }
                // Ends the command after the error records; no Pnic object reaches the pipeline.
                throw new System.ArgumentException();
            }
            WriteObject(_initializedObject);
        }
		#endregion
    }
    #endregion

    #region InitializePointDefinition_InitializeCmdlet
    /// <summary>
    /// Exposed as Initialize-PointDefinition. XValue, YValue and Field are mandatory strings;
    /// Navigation, DrilldownId and Tooltip are optional.
    /// </summary>
    [Cmdlet(
        "Initialize",
        "PointDefinition",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(EvtetoPolicyModel.PointDefinition))]
    public class InitializePointDefinition : PSCmdlet {
		#region Fields
        internal string _YValue;
        internal bool _YValueSpecified = false;

        internal string _Field;
        internal bool _FieldSpecified = false;

        internal string _Navigation;
        internal bool _NavigationSpecified = false;

        internal string _DrilldownId;
        internal bool _DrilldownIdSpecified = false;

        /// <summary>
        /// List of Tooltip model objects. Binding a list that contains nulls is not prevented here;
        /// any such check belongs to the model's Validate.
        /// </summary>
        internal List<EvtetoPolicyModel.Tooltip> _Tooltip;
        internal bool _TooltipSpecified = false;

        internal string _XValue;
        internal bool _XValueSpecified = false;

		#endregion
        #region Properties
        /// <summary>
        /// Mandatory, so $null and empty strings are refused at binding time.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string YValue {
            get {
                return _YValue;
            }
            set {
                _YValue = value;
                _YValueSpecified = true;
            }
        }
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Field {
            get {
                return _Field;
            }
            set {
                _Field = value;
                _FieldSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Navigation {
            get {
                return _Navigation;
            }
            set {
                _Navigation = value;
                _NavigationSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string DrilldownId {
            get {
                return _DrilldownId;
            }
            set {
                _DrilldownId = value;
                _DrilldownIdSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.Tooltip> Tooltip {
            get {
                return _Tooltip;
            }
            set {
                _Tooltip = value;
                _TooltipSpecified = true;
            }
        }
        /// <summary>
        /// Mandatory, like YValue. Both coordinates therefore always reach the model as non-empty
        /// strings.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string XValue {
            get {
                return _XValue;
            }
            set {
                _XValue = value;
                _XValueSpecified = true;
            }
        }
        #endregion
    	#region Methods
        /// <summary>
        /// Creates a new PointDefinition, copies bound values, validates, and either emits the
        /// object or reports errors and throws.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PointDefinition");            
            #pragma warning disable CS0618 // Type or member is obsolete
            EvtetoPolicyModel.PointDefinition _initializedObject = new EvtetoPolicyModel.PointDefinition();
            #pragma warning restore CS0618 // Type or member is obsolete
            // The copies run in a different order from the property declarations. Each copy reads
            // only its own flag, so this order does not change which values this code assigns.
            if(_FieldSpecified) {
                _initializedObject.Field = Field;
            }
            if(_DrilldownIdSpecified) {
                _initializedObject.DrilldownId = DrilldownId;
            }
            if(_NavigationSpecified) {
                _initializedObject.Navigation = Navigation;
            }
            if(_YValueSpecified) {
                _initializedObject.YValue = YValue;
            }
            if(_XValueSpecified) {
                _initializedObject.XValue = XValue;
            }
            // Tooltip is assigned only when bound, and a bound $null is passed through as null.
            if(_TooltipSpecified) {
                _initializedObject.Tooltip = Tooltip;
            }
            #pragma warning disable CS0618 // Type or member is obsolete
            // The model decides whether the combined values are acceptable; this cmdlet adds no
            // checks of its own.
            IEnumerable<EvtetoErrors> validationErrors = _initializedObject.Validate();
            #pragma warning restore CS0618 // Type or member is obsolete
            if ((validationErrors != null) && (validationErrors.Any())) {
                foreach(EvtetoErrors validationError in validationErrors) {
                    WriteError(
                        new ErrorRecord(
                            new System.ArgumentException(validationError.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            validationError
                        )
                    );
                }
                // Raised after all validation records are written, so callers see every problem
                // before the command stops.
                throw new System.ArgumentException();
            }
            WriteObject(_initializedObject);
        }
		#endregion
    }
    #endregion

    #region InitializePolicy_InitializeCmdlet
    /// <summary>
    /// Exposed as Initialize-Policy. Every parameter is optional, including the bool, uint and int
    /// values whose defaults the Specified flags keep from being copied.
    /// </summary>
    [Cmdlet(
        "Initialize",
        "Policy",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(EvtetoPolicyModel.Policy))]
    public class InitializePolicy : PSCmdlet {
		#region Fields
        /// <summary>
        /// A bool field defaults to false, so _StatefulSpecified is what lets an explicit false be
        /// copied while an omitted value is not.
        /// </summary>
        internal bool _Stateful;
        internal bool _StatefulSpecified = false;

        internal string _Description;
        internal bool _DescriptionSpecified = false;

        internal string _Category;
        internal bool _CategorySpecified = false;

        internal EvtetoPolicyModel.SelfResourceLink _Self;
        internal bool _SelfSpecified = false;

        /// <summary>
        /// Same bool-and-flag pairing as _Stateful: an explicit false is copied, an omitted value
        /// is not.
        /// </summary>
        internal bool _Locked;
        internal bool _LockedSpecified = false;

        internal bool _TcpStrict;
        internal bool _TcpStrictSpecified = false;

        internal string _DisplayName;
        internal bool _DisplayNameSpecified = false;

        /// <summary>
        /// Unsigned, so the accepted range is 0 to 4294967295. It defaults to 0 when unbound and is
        /// copied only when bound.
        /// </summary>
        internal uint _SequenceNumber;
        internal bool _SequenceNumberSpecified = false;

        internal List<EvtetoPolicyModel.ChildPolicyConfigResource> _Children;
        internal bool _ChildrenSpecified = false;

        internal List<EvtetoPolicyModel.Tag> _Tags;
        internal bool _TagsSpecified = false;

        internal string _Comments;
        internal bool _CommentsSpecified = false;

        internal string _ResourceType;
        internal bool _ResourceTypeSpecified = false;

        internal int _Revision;
        internal bool _RevisionSpecified = false;

        /// <summary>
        /// Optional list of strings. Like the other reference-typed parameters, a bound $null is
        /// copied as null.
        /// </summary>
        internal List<string> _Scope;
        internal bool _ScopeSpecified = false;

        internal string _Id;
        internal bool _IdSpecified = false;

        internal string _SchedulerPath;
        internal bool _SchedulerPathSpecified = false;

		#endregion
        #region Properties
        /// <summary>
        /// A [bool] parameter, unlike a switch, needs an explicit argument such as -Stateful $true
        /// or -Stateful:$false. Either way the flag is raised.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public bool Stateful {
            get {
                return _Stateful;
            }
            set {
                _Stateful = value;
                _StatefulSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Category {
            get {
                return _Category;
            }
            set {
                _Category = value;
                _CategorySpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public EvtetoPolicyModel.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public bool Locked {
            get {
                return _Locked;
            }
            set {
                _Locked = value;
                _LockedSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public bool TcpStrict {
            get {
                return _TcpStrict;
            }
            set {
                _TcpStrict = value;
                _TcpStrictSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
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
        /// A negative or too large argument cannot be converted to uint and fails at binding,
        /// before the setter runs.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public uint SequenceNumber {
            get {
                return _SequenceNumber;
            }
            set {
                _SequenceNumber = value;
                _SequenceNumberSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Comments {
            get {
                return _Comments;
            }
            set {
                _Comments = value;
                _CommentsSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<string> Scope {
            get {
                return _Scope;
            }
            set {
                _Scope = value;
                _ScopeSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string SchedulerPath {
            get {
                return _SchedulerPath;
            }
            set {
                _SchedulerPath = value;
                _SchedulerPathSpecified = true;
            }
        }
        #endregion
    	#region Methods
        /// <summary>
        /// Builds the policy, validates it and emits it only when no errors come back.
        /// </summary>
        protected override void ProcessRecord() {
            // Debug output only; it neither changes nor depends on the bound values.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Policy");            
            #pragma warning disable CS0618 // Type or member is obsolete
            EvtetoPolicyModel.Policy _initializedObject = new EvtetoPolicyModel.Policy();
            // Example: -Stateful $false raises _StatefulSpecified, so the model receives false.
            // Leaving the parameter off keeps the model's own Stateful value.
            if(_StatefulSpecified) {
                _initializedObject.Stateful = Stateful;
            }
            if(_DescriptionSpecified) {
                _initializedObject.Description = Description;
            }
            if(_CategorySpecified) {
                _initializedObject.Category = Category;
            }
            if(_SelfSpecified) {
                _initializedObject.Self = Self;
            }
            if(_LockedSpecified) {
                _initializedObject.Locked = Locked;
            }
            if(_TcpStrictSpecified) {
                _initializedObject.TcpStrict = TcpStrict;
            }
            if(_DisplayNameSpecified) {
                _initializedObject.DisplayName = DisplayName;
            }
            // SequenceNumber 0 given explicitly is copied; an omitted value is not, even though
            // both leave the field at 0.
            if(_SequenceNumberSpecified) {
                _initializedObject.SequenceNumber = SequenceNumber;
            }
            if(_ChildrenSpecified) {
                _initializedObject.Children = Children;
            }
            if(_TagsSpecified) {
                _initializedObject.Tags = Tags;
            }
            if(_CommentsSpecified) {
                _initializedObject.Comments = Comments;
            }
            if(_ResourceTypeSpecified) {
                _initializedObject.ResourceType = ResourceType;
            }
            if(_RevisionSpecified) {
                _initializedObject.Revision = Revision;
            }
            if(_ScopeSpecified) {
                _initializedObject.Scope = Scope;
            }
            if(_IdSpecified) {
                _initializedObject.Id = Id;
            }
            if(_SchedulerPathSpecified) {
                _initializedObject.SchedulerPath = SchedulerPath;
            }
            #pragma warning restore CS0618 // Type or member is obsolete
            #pragma warning disable CS0618 // Type or member is obsolete
            // Runs after all sixteen conditional copies, so it sees the final combination of
            // values.
            IEnumerable<EvtetoErrors> validationErrors = _initializedObject.Validate();
            #pragma warning restore CS0618 // Type or member is obsolete
            // Null and empty results both count as success here.
            if ((validationErrors != null) && (validationErrors.Any())) {
                foreach(EvtetoErrors validationError in validationErrors) {
                    WriteError(
                        new ErrorRecord(
                            new System.ArgumentException(validationError.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            validationError
                        )
                    );
                }
                // Terminates the command after reporting, so the policy object is never written
                // when any problem exists.
                throw new System.ArgumentException();
            }
            // Emits the validated policy as the cmdlet's single output.
            WriteObject(_initializedObject);
        }
		#endregion
    }
    #endregion

    #region InitializePolicyAttributes_InitializeCmdlet
    /// <summary>
    /// Exposed as Initialize-PolicyAttributes. Value, Key and Datatype are mandatory; the remaining
    /// six parameters are optional.
    /// </summary>
    [Cmdlet(
        "Initialize",
        "PolicyAttributes",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(EvtetoPolicyModel.PolicyAttributes))]
    public class InitializePolicyAttributes : PSCmdlet {
		#region Fields
        internal List<EvtetoPolicyModel.PolicySubAttributes> _SubAttributes;
        internal bool _SubAttributesSpecified = false;

        internal string _Description;
        internal bool _DescriptionSpecified = false;

        /// <summary>
        /// Enum field whose zero value is the unbound default. It is copied only when
        /// _AttributeSourceSpecified is set.
        /// </summary>
        internal EvtetoPolicyModel.PolicyAttributes.AttributeSourceEnum _AttributeSource;
        internal bool _AttributeSourceSpecified = false;

        internal List<EvtetoPolicyModel.ContextProfileAttributesMetadata> _Metadata;
        internal bool _MetadataSpecified = false;

        internal List<string> _Value;
        internal bool _ValueSpecified = false;

        internal bool _CustomUrlPartialMatch;
        internal bool _CustomUrlPartialMatchSpecified = false;

        internal bool _IsALGType;
        internal bool _IsALGTypeSpecified = false;

        /// <summary>
        /// Backs the mandatory Key parameter, so the binder always sets the flag before
        /// ProcessRecord runs.
        /// </summary>
        internal EvtetoPolicyModel.PolicyAttributes.KeyEnum _Key;
        internal bool _KeySpecified = false;

        internal EvtetoPolicyModel.PolicyAttributes.DatatypeEnum _Datatype;
        internal bool _DatatypeSpecified = false;

		#endregion
        #region Properties
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.PolicySubAttributes> SubAttributes {
            get {
                return _SubAttributes;
            }
            set {
                _SubAttributes = value;
                _SubAttributesSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public EvtetoPolicyModel.PolicyAttributes.AttributeSourceEnum AttributeSource {
            get {
                return _AttributeSource;
            }
            set {
                _AttributeSource = value;
                _AttributeSourceSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<EvtetoPolicyModel.ContextProfileAttributesMetadata> Metadata {
            get {
                return _Metadata;
            }
            set {
                _Metadata = value;
                _MetadataSpecified = true;
            }
        }
        /// <summary>
        /// Mandatory list of strings. The binder rejects $null and an empty collection because
        /// AllowNull and AllowEmptyCollection are absent.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public List<string> Value {
            get {
                return _Value;
            }
            set {
                _Value = value;
                _ValueSpecified = true;
            }
        }
        /// <summary>
        /// Non-switch bool, so callers must pass $true or $false. An explicit false is copied
        /// because the setter raises the flag.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public bool CustomUrlPartialMatch {
            get {
                return _CustomUrlPartialMatch;
            }
            set {
                _CustomUrlPartialMatch = value;
                _CustomUrlPartialMatchSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public bool IsALGType {
            get {
                return _IsALGType;
            }
            set {
                _IsALGType = value;
                _IsALGTypeSpecified = true;
            }
        }
        /// <summary>
        /// The argument must name a member of KeyEnum. Any other value fails binding, and because
        /// the parameter is mandatory, omitting it fails too.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public EvtetoPolicyModel.PolicyAttributes.KeyEnum Key {
            get {
                return _Key;
            }
            set {
                _Key = value;
                _KeySpecified = true;
            }
        }
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false,
            ValueFromPipeline = false
        )]
        public EvtetoPolicyModel.PolicyAttributes.DatatypeEnum Datatype {
            get {
                return _Datatype;
            }
            set {
                _Datatype = value;
                _DatatypeSpecified = true;
            }
        }
        #endregion
    	#region Methods
        /// <summary>
        /// Builds the attributes object from bound values, validates it and emits it, or writes
        /// each validation problem and throws.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyAttributes");            
            #pragma warning disable CS0618 // Type or member is obsolete
            EvtetoPolicyModel.PolicyAttributes _initializedObject = new EvtetoPolicyModel.PolicyAttributes();
            #pragma warning restore CS0618 // Type or member is obsolete
            // The copy order differs from the declaration order. Each copy depends only on its own
            // flag, so reordering these blocks does not change which values this code assigns.
            if(_DescriptionSpecified) {
                _initializedObject.Description = Description;
            }
            if(_SubAttributesSpecified) {
                _initializedObject.SubAttributes = SubAttributes;
            }
            if(_CustomUrlPartialMatchSpecified) {
                _initializedObject.CustomUrlPartialMatch = CustomUrlPartialMatch;
            }
            if(_MetadataSpecified) {
                _initializedObject.Metadata = Metadata;
            }
            // Always copied in practice, because Datatype is mandatory and the binder sets its
            // flag.
            if(_DatatypeSpecified) {
                _initializedObject.Datatype = Datatype;
            }
            if(_AttributeSourceSpecified) {
                _initializedObject.AttributeSource = AttributeSource;
            }
            if(_IsALGTypeSpecified) {
                _initializedObject.IsALGType = IsALGType;
            }
            if(_KeySpecified) {
                _initializedObject.Key = Key;
            }
            // Value is mandatory as well, so this assignment always runs with a non-empty list.
            if(_ValueSpecified) {
                _initializedObject.Value = Value;
            }
            #pragma warning disable CS0618 // Type or member is obsolete
            // Checks that go beyond the binder's rules, such as how Key, Datatype and Value relate
            // to each other, are left to the model's Validate.
            IEnumerable<EvtetoErrors> validationErrors = _initializedObject.Validate();
            #pragma warning restore CS0618 // Type or member is obsolete
            if ((validationErrors != null) && (validationErrors.Any())) {
                foreach(EvtetoErrors validationError in validationErrors) {
                    WriteError(
                        new ErrorRecord(
                            new System.ArgumentException(validationError.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            validationError
                        )
                    );
                }
                // The exception carries no message; the individual validation messages appear only
                // in the error records written just before it.
                throw new System.ArgumentException();
            }
            // Reached only when Validate returned null or nothing. One PolicyAttributes object is
            // written.
            WriteObject(_initializedObject);
        }
		#endregion
    }
    #endregion
}
