/*
 * Seven PowerShell cmdlets with the Initialize verb, each of which builds one IDS policy model
 * object from its bound parameters and writes it to the pipeline. Every parameter keeps a backing
 * field plus a companion Specified flag that its setter raises, so ProcessRecord can tell a value
 * the caller passed from one left at its type default. ProcessRecord creates an empty model,
 * copies across only the flagged values, and then calls the model's Validate. It outputs the
 * object only when validation reports nothing; otherwise it writes one error per finding and
 * throws ArgumentException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OIS = EvteTo.Bindings.Nsx.Policy.Model;
using OISBinding = EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Builds an IdsSettings model. None of its parameters is mandatory, so running it with no
    /// arguments still reaches ProcessRecord, and whatever the model's Validate accepts for an
    /// empty object decides the outcome.
    /// </summary>
    [Cmdlet("Initialize", "IdsSettings", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsSettings))]
    public class InitializeIdsSettings : PSCmdlet {

        /// <summary>
        /// Each value field pairs with a Specified flag. The flag, not the value, decides whether
        /// ProcessRecord copies the value, because a null string, false or zero can also be a value
        /// the caller meant.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private IdsSettings.OversubscriptionEnum _Oversubscription;
        private bool _OversubscriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// AutoUpdate defaults to false. Without its flag, an explicit -AutoUpdate:$false could not
        /// be told apart from leaving the switch off, and the model's own default would be
        /// overwritten either way.
        /// </summary>
        private bool _AutoUpdate;
        private bool _AutoUpdateSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private bool _IdsEventsToSyslog;
        private bool _IdsEventsToSyslogSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int, so an omitted value and an explicit 0 both read as 0 here. Only
        /// _RevisionSpecified separates them.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Optional parameter. When it is not bound, its setter never runs, the flag stays false
        /// and the model keeps its own default for this property.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            // The PowerShell binder calls this setter only for parameters present on the command
            // line. That makes the flag a record of what the caller supplied, even when the
            // supplied value is null.
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public IdsSettings.OversubscriptionEnum Oversubscription {
            get {
                return _Oversubscription;
            }
            set {
                _Oversubscription = value;
                _OversubscriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool AutoUpdate {
            get {
                return _AutoUpdate;
            }
            set {
                _AutoUpdate = value;
                _AutoUpdateSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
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
        /// The list is handed to the model as the same reference that was bound. ProcessRecord does
        /// not inspect or filter its items.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool IdsEventsToSyslog {
            get {
                return _IdsEventsToSyslog;
            }
            set {
                _IdsEventsToSyslog = value;
                _IdsEventsToSyslogSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Runs the shared build, validate and emit sequence. Properties are copied one by one
        /// under their flags, so an unbound parameter never touches the model's defaults. For
        /// example, a call with only -DisplayName x yields a model whose only assigned property is
        /// DisplayName.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsSettings");
            // A fresh model is created on each call, so nothing from an earlier output object
            // carries into this one.
            var _result = new EvteTo.Bindings.Nsx.Policy.Model.IdsSettings();
            if(_DescriptionSpecified){
                _result.Description = Description;
            }
            if(_OversubscriptionSpecified){
                _result.Oversubscription = Oversubscription;
            }
            if(_SelfSpecified){
                _result.Self = Self;
            }
            // Example: -AutoUpdate:$false sets _AutoUpdateSpecified, so false is written to the
            // model. With AutoUpdate omitted, this block is skipped entirely.
            if(_AutoUpdateSpecified){
                _result.AutoUpdate = AutoUpdate;
            }
            if(_DisplayNameSpecified){
                _result.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified){
                _result.Children = Children;
            }
            if(_IdsEventsToSyslogSpecified){
                _result.IdsEventsToSyslog = IdsEventsToSyslog;
            }
            if(_TagsSpecified){
                _result.Tags = Tags;
            }
            if(_ResourceTypeSpecified){
                _result.ResourceType = ResourceType;
            }
            if(_RevisionSpecified){
                _result.Revision = Revision;
            }
            if(_IdSpecified){
                _result.Id = Id;
            }
            // Validation runs only after every flagged value has been copied, because the checks
            // inspect the assembled model and not the cmdlet's parameters.
            IEnumerable<IValidationResult> _validationResults = _result.Validate();
            // A null result is treated the same as an empty one, so the object is emitted whenever
            // Validate returns null or no items.
            if (_validationResults != null && _validationResults.Any())
            {
                // Each finding becomes its own non-terminating error record, using the finding's
                // message and carrying the finding itself as the target object. The caller sees
                // every problem at once, not just the first.
                foreach (IValidationResult validationResult in _validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Once every error has been written, this throw ends the command, so a model that
                // failed validation is never written to the pipeline.
                throw new ArgumentException();
            }
            else
            {
                // Reached only when validation found nothing; the populated model is the cmdlet's
                // single output.
                WriteObject(_result);
            }
        }

        /// <summary>
        /// Parameterless constructor; all state is set later by the parameter binder through the
        /// property setters.
        /// </summary>
        public InitializeIdsSettings() {}
    }

    /// <summary>
    /// Builds an IdsSignatureRateFilter. Timeout, TimePeriod and Count are mandatory, so PowerShell
    /// prompts for them or fails before ProcessRecord runs, and their flags are set by the time it
    /// does.
    /// </summary>
    [Cmdlet("Initialize", "IdsSignatureRateFilter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsSignatureRateFilter))]
    public class InitializeIdsSignatureRateFilter : PSCmdlet {

        /// <summary>
        /// The numeric values are long. An omitted one would read as 0, but because these three are
        /// mandatory, that case does not reach ProcessRecord.
        /// </summary>
        private long _Timeout;
        private bool _TimeoutSpecified;
        private long _TimePeriod;
        private bool _TimePeriodSpecified;
        private long _Count;
        private bool _CountSpecified;
        private IdsSignatureRateFilter.NewActionEnum _NewAction;
        private bool _NewActionSpecified;

        /// <summary>
        /// Mandatory: the binder must have set this value, so _TimeoutSpecified is true whenever
        /// ProcessRecord executes.
        /// </summary>
        [Parameter(Mandatory = true)]
        public long Timeout {
            get {
                return _Timeout;
            }
            set {
                _Timeout = value;
                _TimeoutSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public long TimePeriod {
            get {
                return _TimePeriod;
            }
            set {
                _TimePeriod = value;
                _TimePeriodSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public long Count {
            get {
                return _Count;
            }
            set {
                _Count = value;
                _CountSpecified = true;
            }
        }

        /// <summary>
        /// NewAction is the one optional parameter here. Left unbound, the model keeps its own
        /// default action and the enum's default value is never assigned.
        /// </summary>
        [Parameter(Mandatory = false)]
        public IdsSignatureRateFilter.NewActionEnum NewAction {
            get {
                return _NewAction;
            }
            set {
                _NewAction = value;
                _NewActionSpecified = true;
            }
        }

        /// <summary>
        /// Same sequence as the other cmdlets. The copy order below differs from the declaration
        /// order; each assignment targets a separate model property.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureRateFilter");
            var _result = new EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureRateFilter();
            // For the three mandatory values these checks pass every time ProcessRecord runs; only
            // the NewAction check can skip.
            if(_TimeoutSpecified){
                _result.Timeout = Timeout;
            }
            if(_CountSpecified){
                _result.Count = Count;
            }
            if(_NewActionSpecified){
                _result.NewAction = NewAction;
            }
            if(_TimePeriodSpecified){
                _result.TimePeriod = TimePeriod;
            }
            // Range or consistency checks on Timeout, TimePeriod and Count belong to the model's
            // Validate. This cmdlet accepts any long the binder can convert.
            IEnumerable<IValidationResult> _validationResults = _result.Validate();
            if (_validationResults != null && _validationResults.Any())
            {
                foreach (IValidationResult validationResult in _validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // After all findings are reported, the throw stops the command, so no rate filter
                // leaves this cmdlet unless it validated cleanly.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(_result);
            }
        }

        /// <summary>
        /// Parameterless constructor; all values arrive through the property setters during
        /// binding.
        /// </summary>
        public InitializeIdsSignatureRateFilter() {}
    }

    /// <summary>
    /// Builds an IdsSignatureThreshold. All three parameters are mandatory, so every property is
    /// assigned before validation.
    /// </summary>
    [Cmdlet("Initialize", "IdsSignatureThreshold", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsSignatureThreshold))]
    public class InitializeIdsSignatureThreshold : PSCmdlet {

        private long _TimePeriod;
        private bool _TimePeriodSpecified;
        private long _Count;
        private bool _CountSpecified;
        private IdsSignatureThreshold.ThresholdTypeEnum _ThresholdType;
        private bool _ThresholdTypeSpecified;

        /// <summary>
        /// TimePeriod is mandatory; its flag is set before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public long TimePeriod {
            get {
                return _TimePeriod;
            }
            set {
                _TimePeriod = value;
                _TimePeriodSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public long Count {
            get {
                return _Count;
            }
            set {
                _Count = value;
                _CountSpecified = true;
            }
        }

        /// <summary>
        /// ThresholdType is mandatory, so the model never falls back to a default threshold type
        /// through this cmdlet.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsSignatureThreshold.ThresholdTypeEnum ThresholdType {
            get {
                return _ThresholdType;
            }
            set {
                _ThresholdType = value;
                _ThresholdTypeSpecified = true;
            }
        }

        /// <summary>
        /// With every parameter mandatory, all three flagged blocks run. The Specified checks
        /// mirror the other cmdlets but never skip here.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureThreshold");
            var _result = new EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureThreshold();
            if(_CountSpecified){
                _result.Count = Count;
            }
            if(_ThresholdTypeSpecified){
                _result.ThresholdType = ThresholdType;
            }
            if(_TimePeriodSpecified){
                _result.TimePeriod = TimePeriod;
            }
            // An empty or null result lets the threshold through. Otherwise each finding is
            // written as an error before the throw.
            IEnumerable<IValidationResult> _validationResults = _result.Validate();
            if (_validationResults != null && _validationResults.Any())
            {
                foreach (IValidationResult validationResult in _validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(_result);
            }
        }

        /// <summary>
        /// Parameterless constructor; values arrive through the property setters during binding.
        /// </summary>
        public InitializeIdsSignatureThreshold() {}
    }

    /// <summary>
    /// Builds an IdsSignatureVersion. Every parameter is optional, so the flags decide which
    /// properties the resulting model carries.
    /// </summary>
    [Cmdlet("Initialize", "IdsSignatureVersion", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsSignatureVersion))]
    public class InitializeIdsSignatureVersion : PSCmdlet {

        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Sites is a string list; the cmdlet does not check its contents, and any checks belong to
        /// the model's Validate.
        /// </summary>
        private List<string> _Sites;
        private bool _SitesSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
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
        /// Optional; when bound, even an empty list is copied, because the flag is set regardless
        /// of the list's length.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Sites {
            get {
                return _Sites;
            }
            set {
                _Sites = value;
                _SitesSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Copies each flagged property into a new IdsSignatureVersion, then validates and either
        /// emits it or reports errors and throws.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureVersion");
            var _result = new EvteTo.Bindings.Nsx.Policy.Model.IdsSignatureVersion();
            if(_DescriptionSpecified){
                _result.Description = Description;
            }
            if(_SelfSpecified){
                _result.Self = Self;
            }
            if(_DisplayNameSpecified){
                _result.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified){
                _result.Children = Children;
            }
            if(_TagsSpecified){
                _result.Tags = Tags;
            }
            if(_ResourceTypeSpecified){
                _result.ResourceType = ResourceType;
            }
            // Skipped when Sites was never bound, leaving the model's own value for that property
            // in place.
            if(_SitesSpecified){
                _result.Sites = Sites;
            }
            if(_RevisionSpecified){
                _result.Revision = Revision;
            }
            if(_IdSpecified){
                _result.Id = Id;
            }
            // The validation result decides the branch: any finding blocks output, while none or
            // null lets the object through.
            IEnumerable<IValidationResult> _validationResults = _result.Validate();
            if (_validationResults != null && _validationResults.Any())
            {
                foreach (IValidationResult validationResult in _validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(_result);
            }
        }

        /// <summary>
        /// Parameterless constructor; values arrive through the property setters during binding.
        /// </summary>
        public InitializeIdsSignatureVersion() {}
    }

    /// <summary>
    /// Builds an IdsSiteSettings. Both parameters are mandatory enums, so the output always has
    /// both properties assigned by the caller.
    /// </summary>
    [Cmdlet("Initialize", "IdsSiteSettings", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsSiteSettings))]
    public class InitializeIdsSiteSettings : PSCmdlet {

        private IdsSiteSettings.OversubscriptionEnum _Oversubscription;
        private bool _OversubscriptionSpecified;
        private IdsSiteSettings.IdsEventsToSyslogEnum _IdsEventsToSyslog;
        private bool _IdsEventsToSyslogSpecified;

        /// <summary>
        /// Mandatory; the binder requires a value that converts to the enum before ProcessRecord
        /// runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsSiteSettings.OversubscriptionEnum Oversubscription {
            get {
                return _Oversubscription;
            }
            set {
                _Oversubscription = value;
                _OversubscriptionSpecified = true;
            }
        }

        /// <summary>
        /// IdsEventsToSyslog here is an enum from IdsSiteSettings, unlike the bool of the same name
        /// on InitializeIdsSettings.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsSiteSettings.IdsEventsToSyslogEnum IdsEventsToSyslog {
            get {
                return _IdsEventsToSyslog;
            }
            set {
                _IdsEventsToSyslog = value;
                _IdsEventsToSyslogSpecified = true;
            }
        }

        /// <summary>
        /// Both flags are true by the time this runs, so both assignments happen before Validate.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsSiteSettings");
            var _result = new EvteTo.Bindings.Nsx.Policy.Model.IdsSiteSettings();
            // This copy runs before Oversubscription; the two write separate model properties.
            if(_IdsEventsToSyslogSpecified){
                _result.IdsEventsToSyslog = IdsEventsToSyslog;
            }
            if(_OversubscriptionSpecified){
                _result.Oversubscription = Oversubscription;
            }
            // Any finding here causes one error per finding and then an ArgumentException; no
            // output follows.
            IEnumerable<IValidationResult> _validationResults = _result.Validate();
            if (_validationResults != null && _validationResults.Any())
            {
                foreach (IValidationResult validationResult in _validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(_result);
            }
        }

        /// <summary>
        /// Parameterless constructor; values arrive through the property setters during binding.
        /// </summary>
        public InitializeIdsSiteSettings() {}
    }

    /// <summary>
    /// Builds an IdsSiteVersionMapping. SignatureVersionPath and SitePath are mandatory; everything
    /// else is optional and copied only when bound.
    /// </summary>
    [Cmdlet("Initialize", "IdsSiteVersionMapping", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsSiteVersionMapping))]
    public class InitializeIdsSiteVersionMapping : PSCmdlet {

        private string _Description;
        private bool _DescriptionSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Holds an IdsSiteSettings object, which can come from InitializeIdsSiteSettings. It is
        /// passed through as given and is not validated by this cmdlet.
        /// </summary>
        private IdsSiteSettings _SiteSettings;
        private bool _SiteSettingsSpecified;
        private List<string> _CustomSignatureVersionPaths;
        private bool _CustomSignatureVersionPathsSpecified;
        private string _SignatureVersionPath;
        private bool _SignatureVersionPathSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _SitePath;
        private bool _SitePathSpecified;

        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// Optional nested settings. When bound, the object is assigned to the model by reference
        /// in ProcessRecord.
        /// </summary>
        [Parameter(Mandatory = false)]
        public IdsSiteSettings SiteSettings {
            get {
                return _SiteSettings;
            }
            set {
                _SiteSettings = value;
                _SiteSettingsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<string> CustomSignatureVersionPaths {
            get {
                return _CustomSignatureVersionPaths;
            }
            set {
                _CustomSignatureVersionPaths = value;
                _CustomSignatureVersionPathsSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory: the binder must set this path before ProcessRecord, so the model always
        /// receives a caller-supplied SignatureVersionPath.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SignatureVersionPath {
            get {
                return _SignatureVersionPath;
            }
            set {
                _SignatureVersionPath = value;
                _SignatureVersionPathSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory, like SignatureVersionPath, so SitePath is always assigned on the output
        /// object.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SitePath {
            get {
                return _SitePath;
            }
            set {
                _SitePath = value;
                _SitePathSpecified = true;
            }
        }

        /// <summary>
        /// Copies each flagged property into a new IdsSiteVersionMapping in declaration order, then
        /// validates and emits or reports errors.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsSiteVersionMapping");
            var _result = new EvteTo.Bindings.Nsx.Policy.Model.IdsSiteVersionMapping();
            if(_DescriptionSpecified){
                _result.Description = Description;
            }
            if(_SelfSpecified){
                _result.Self = Self;
            }
            if(_DisplayNameSpecified){
                _result.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified){
                _result.Children = Children;
            }
            if(_TagsSpecified){
                _result.Tags = Tags;
            }
            // Skipped when SiteSettings was not bound, leaving the model's own SiteSettings value
            // in place.
            if(_SiteSettingsSpecified){
                _result.SiteSettings = SiteSettings;
            }
            if(_CustomSignatureVersionPathsSpecified){
                _result.CustomSignatureVersionPaths = CustomSignatureVersionPaths;
            }
            if(_SignatureVersionPathSpecified){
                _result.SignatureVersionPath = SignatureVersionPath;
            }
            if(_ResourceTypeSpecified){
                _result.ResourceType = ResourceType;
            }
            if(_RevisionSpecified){
                _result.Revision = Revision;
            }
            if(_IdSpecified){
                _result.Id = Id;
            }
            // Because SitePath is mandatory, this block runs every time ProcessRecord does.
            if(_SitePathSpecified){
                _result.SitePath = SitePath;
            }
            // Validate sees the nested SiteSettings as part of the model; whatever it reports
            // about it surfaces through the same error loop.
            IEnumerable<IValidationResult> _validationResults = _result.Validate();
            if (_validationResults != null && _validationResults.Any())
            {
                foreach (IValidationResult validationResult in _validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(_result);
            }
        }

        /// <summary>
        /// Parameterless constructor; values arrive through the property setters during binding.
        /// </summary>
        public InitializeIdsSiteVersionMapping() {}
    }

    /// <summary>
    /// Builds an IdsSiteVersionMappingActionsQueryParameters. All three parameters are mandatory,
    /// so the action and both version strings are always supplied.
    /// </summary>
    [Cmdlet("Initialize", "IdsSiteVersionMappingActionsQueryParameters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IdsSiteVersionMappingActionsQueryParameters))]
    public class InitializeIdsSiteVersionMappingActionsQueryParameters : PSCmdlet {

        private string _NewVersion;
        private bool _NewVersionSpecified;
        private IdsSiteVersionMappingActionsQueryParameters.ActionEnum _Action;
        private bool _ActionSpecified;
        private string _OldVersion;
        private bool _OldVersionSpecified;

        /// <summary>
        /// NewVersion is mandatory; its flag is set before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string NewVersion {
            get {
                return _NewVersion;
            }
            set {
                _NewVersion = value;
                _NewVersionSpecified = true;
            }
        }

        /// <summary>
        /// The action is chosen from the model's ActionEnum. The binder rejects any value that does
        /// not convert to it.
        /// </summary>
        [Parameter(Mandatory = true)]
        public IdsSiteVersionMappingActionsQueryParameters.ActionEnum Action {
            get {
                return _Action;
            }
            set {
                _Action = value;
                _ActionSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string OldVersion {
            get {
                return _OldVersion;
            }
            set {
                _OldVersion = value;
                _OldVersionSpecified = true;
            }
        }

        /// <summary>
        /// All three flags are set when this runs. The model is validated after assignment, and
        /// output happens only on a clean result.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdsSiteVersionMappingActionsQueryParameters");
            var _result = new EvteTo.Bindings.Nsx.Policy.Model.IdsSiteVersionMappingActionsQueryParameters();
            // The copy order here is Action, OldVersion, then NewVersion; each assignment targets
            // a separate model property.
            if(_ActionSpecified){
                _result.Action = Action;
            }
            if(_OldVersionSpecified){
                _result.OldVersion = OldVersion;
            }
            if(_NewVersionSpecified){
                _result.NewVersion = NewVersion;
            }
            // Any finding produces one error per finding followed by ArgumentException; otherwise
            // the query parameters object is written out.
            IEnumerable<IValidationResult> _validationResults = _result.Validate();
            if (_validationResults != null && _validationResults.Any())
            {
                foreach (IValidationResult validationResult in _validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(_result);
            }
        }

        /// <summary>
        /// Parameterless constructor; values arrive through the property setters during binding.
        /// </summary>
        public InitializeIdsSiteVersionMappingActionsQueryParameters() {}
    }
}
