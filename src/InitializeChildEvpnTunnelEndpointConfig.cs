/*
 * Five PowerShell cmdlets, each of which builds one NSX Policy "Child" wrapper object from its
 * bound parameters and writes it to the pipeline. Every parameter setter stores the value and
 * raises a companion flag, so ProcessRecord copies onto the new object only the parameters the
 * caller actually bound, and leaves the rest as the object's constructor set them. After copying,
 * each cmdlet calls the object's Validate method. Any returned results become error records
 * followed by a terminating ArgumentException, and the object is emitted only when Validate
 * returns null or an empty collection. The classes share no state; each invocation keeps its
 * values in the fields of its own cmdlet instance.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Registered as Initialize-ChildEvpnTunnelEndpointConfig through the Cmdlet attribute.
    /// OutputType advertises the wrapper type so tab completion and Get-Command can report what the
    /// pipeline receives. The wrapped EvpnTunnelEndpointConfig is the only parameter that is both
    /// mandatory and pipeline-bound, so this cmdlet can be fed a stream of configs.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildEvpnTunnelEndpointConfig")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildEvpnTunnelEndpointConfig))]
    public class InitializeChildEvpnTunnelEndpointConfig : PSCmdlet {

        /// <summary>
        /// Backing field for the pipeline parameter. Like every field below, it is paired with a
        /// bool flag that records whether the setter ran at all, independent of the value stored.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.EvpnTunnelEndpointConfig _EvpnTunnelEndpointConfig;
        /// <summary>
        /// Starts false as a field default and becomes true only inside the setter; nothing resets
        /// it. If several objects are piped in, it stays true for every record after the first,
        /// which is harmless here because each record rebinds the value.
        /// </summary>
        private bool _EvpnTunnelEndpointConfigSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// A plain bool cannot tell "omitted" from "$false", which is why the Specified flag beside
        /// it exists.
        /// </summary>
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// The int default is 0, so without the flag beside it, an omitted -Revision and an
        /// explicit -Revision 0 would be indistinguishable.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// The list reference is held as bound; any handling of the list's contents is left to the
        /// model's Tags setter.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Mandatory together with ValueFromPipeline means PowerShell binds each piped object of
        /// this type here and then calls ProcessRecord once per object. Because it is mandatory,
        /// PowerShell also rejects $null for it unless the caller overrides binding, so the copy in
        /// ProcessRecord normally receives a real config.
        /// </summary>
        [Parameter(Mandatory=true, ValueFromPipeline=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.EvpnTunnelEndpointConfig EvpnTunnelEndpointConfig {
            get {
                return this._EvpnTunnelEndpointConfig;
            }
            set {
                this._EvpnTunnelEndpointConfig = value;
                // The flag is raised after the value is stored and regardless of that value, so
                // explicitly passing $null or an empty value still counts as specified and will be
                // copied onto the output object.
                this._EvpnTunnelEndpointConfigSpecified = true;
            }
        }

        /// <summary>
        /// Optional, so omitting it keeps the setter from running and leaves _DescriptionSpecified
        /// false. The output object's Description is then never assigned by this cmdlet.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Switch-like bool parameter taking an explicit value. For example,
        /// -MarkForOverride:$false runs the setter, which stores false and raises the flag, whereas
        /// leaving the parameter out runs nothing.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        /// <summary>
        /// The request-parameter object is passed through unchanged to the wrapper. This cmdlet
        /// neither inspects it nor validates it.
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Int parameter. PowerShell converts the argument to int during binding, so a non-numeric
        /// value fails before this setter runs and before ProcessRecord is reached.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Accepts a list of Tag objects. As with the other reference parameters, the setter
        /// records that it was given even if the list is empty.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Called once per input record. It builds a fresh wrapper each time, so piping three
        /// configs yields three independent output objects rather than one object being mutated.
        /// Every field copy is gated on its flag, so the model only sees assignments the caller
        /// asked for.
        /// </summary>
        protected override void ProcessRecord() {
            // Only visible when -Debug is passed or $DebugPreference allows debug output. It has
            // no effect on the object being built.
            WriteDebug(@"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildEvpnTunnelEndpointConfig");
            // Created before any copying, so any default values the model's constructor sets
            // survive for every parameter the caller did not bind.
            var initializeOutput = new EvteTo.Bindings.Nsx.Policy.Model.ChildEvpnTunnelEndpointConfig() ;
            // Gated copy. If the setter never ran, the model property is not touched at all,
            // rather than being overwritten with the field's default of null.
            if (_EvpnTunnelEndpointConfigSpecified) {
                initializeOutput.EvpnTunnelEndpointConfig = this.EvpnTunnelEndpointConfig;
            }
            if (_DescriptionSpecified) {
                initializeOutput.Description = this.Description;
            }
            // Worked case: with -MarkForOverride:$false, the flag is true and false is assigned.
            // With the parameter omitted, the flag is false, the assignment is skipped, and the
            // property keeps whatever the constructor gave it.
            if (_MarkForOverrideSpecified) {
                initializeOutput.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                initializeOutput.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                initializeOutput.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                initializeOutput.Self = this.Self;
            }
            // Worked case: -Revision 0 copies 0 because the flag is set, while an omitted
            // -Revision skips this block even though _Revision also holds 0.
            if (_RevisionSpecified) {
                initializeOutput.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                initializeOutput.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                initializeOutput.Id = this.Id;
            }
            // Tags are copied only when bound. An explicitly bound empty list is still copied,
            // because the test looks at the flag and not at the list's count.
            if (_TagsSpecified) {
                initializeOutput.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                initializeOutput.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation runs on the fully populated wrapper, after all gated copies, so it sees
            // exactly the combination of bound values and constructor defaults that would be
            // emitted.
            var validationResult = initializeOutput.Validate();
            // Both a null result and an empty sequence mean success and fall through to
            // WriteObject. Any() enumerates the results once here, and the foreach below
            // enumerates them again.
            if (validationResult != null && validationResult.Any()) {
                // Each validation result becomes its own non-terminating error record. For
                // example, two results produce two error records in $Error, and then a single
                // terminating exception follows.
                foreach (var result in validationResult) {
                    // The record uses an empty error id and the InvalidArgument category, and it
                    // carries the validation result itself as the target object so callers can
                    // inspect it from the ErrorRecord.
                    WriteError(new ErrorRecord(
                        new ArgumentException(result.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        result
                    ));
                }
                // Thrown only after every error has been written, so the caller sees all messages
                // before the pipeline stops. It is a bare ArgumentException; the details live only
                // in the records written above.
                throw new ArgumentException();
            }
            // Reached only when validation produced nothing, so every object this cmdlet emits has
            // passed Validate.
            this.WriteObject(initializeOutput);
        }
    }

    /// <summary>
    /// Registered as Initialize-ChildFloodProtectionProfile. Unlike the previous cmdlet, it
    /// declares no pipeline-bound parameter, so all values, including the wrapped profile, must
    /// arrive as named arguments.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildFloodProtectionProfile")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildFloodProtectionProfile))]
    public class InitializeChildFloodProtectionProfile : PSCmdlet {

        /// <summary>
        /// Same value-plus-flag pattern as the other cmdlets. The field order here differs from the
        /// previous class, and the copy order in ProcessRecord follows it.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Holds the wrapped profile. Its flag below is always true by the time ProcessRecord runs,
        /// because the parameter is mandatory and binding fails before ProcessRecord if it is
        /// missing.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfile _FloodProtectionProfile;
        private bool _FloodProtectionProfileSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Optional text. Passing an empty string still raises _DescriptionSpecified, so an empty
        /// description is written onto the wrapper rather than skipped.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// Explicit bool. Omitting it and passing $false lead to different results, because only
        /// the latter reaches the model's setter.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Revision value. Copied only when bound; see _RevisionSpecified for the 0-versus-omitted
        /// distinction.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory but not pipeline-bound. If it is left out in an interactive session,
        /// PowerShell prompts for it. Because the parameter is mandatory, $null is refused during
        /// binding.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfile FloodProtectionProfile {
            get {
                return this._FloodProtectionProfile;
            }
            set {
                this._FloodProtectionProfile = value;
                this._FloodProtectionProfileSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// With no pipeline-bound parameter, a normal invocation calls this once and emits at most
        /// one wrapper. The steps match the other cmdlets: gated copies, Validate, then either
        /// error records plus an exception, or output.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug(@"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildFloodProtectionProfile");
            // A new wrapper per call. Nothing from an earlier invocation carries over, because
            // each invocation gets a new cmdlet instance with fresh fields.
            var initializeOutput = new EvteTo.Bindings.Nsx.Policy.Model.ChildFloodProtectionProfile() ;
            if (_DescriptionSpecified) {
                initializeOutput.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                initializeOutput.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                initializeOutput.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                initializeOutput.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                initializeOutput.Self = this.Self;
            }
            if (_RevisionSpecified) {
                initializeOutput.Revision = this.Revision;
            }
            // The wrapped profile is copied here, in the middle of the sequence, matching its
            // declaration position. Validation only runs after all copies, so this position does
            // not change what Validate sees.
            if (_FloodProtectionProfileSpecified) {
                initializeOutput.FloodProtectionProfile = this.FloodProtectionProfile;
            }
            if (_DisplayNameSpecified) {
                initializeOutput.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                initializeOutput.Id = this.Id;
            }
            if (_TagsSpecified) {
                initializeOutput.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                initializeOutput.MarkedForDelete = this.MarkedForDelete;
            }
            // Checks the assembled wrapper as a whole. Whatever rules Validate applies live in the
            // model type, not in this cmdlet.
            var validationResult = initializeOutput.Validate();
            // A null return is treated like an empty one, so a model whose Validate returns null
            // always lets the object through.
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    WriteError(new ErrorRecord(
                        new ArgumentException(result.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        result
                    ));
                }
                // Terminates the command after the individual errors. A caller using try/catch
                // catches this exception, while the per-result records remain available in $Error.
                throw new ArgumentException();
            }
            // Sends the single validated wrapper down the pipeline.
            this.WriteObject(initializeOutput);
        }
    }

    /// <summary>
    /// Registered as Initialize-ChildFloodProtectionProfileBindingMap. Like the EVPN cmdlet, its
    /// wrapped object is mandatory and pipeline-bound, so a stream of binding maps produces one
    /// wrapper per map.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildFloodProtectionProfileBindingMap")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildFloodProtectionProfileBindingMap))]
    public class InitializeChildFloodProtectionProfileBindingMap : PSCmdlet {

        /// <summary>
        /// Backing field for the pipeline-bound binding map. It is rebound before every
        /// ProcessRecord call when input comes from the pipeline.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfileBindingMap _FloodProtectionProfileBindingMap;
        /// <summary>
        /// Once set, this flag stays true for the cmdlet instance's lifetime. The mandatory binding
        /// guarantees a value for each record anyway.
        /// </summary>
        private bool _FloodProtectionProfileBindingMapSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Each piped FloodProtectionProfileBindingMap binds here. The optional named parameters
        /// are bound once and reused for every record, so all emitted wrappers share the same
        /// Description, Tags and other optional values.
        /// </summary>
        [Parameter(Mandatory=true, ValueFromPipeline=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.FloodProtectionProfileBindingMap FloodProtectionProfileBindingMap {
            get {
                return this._FloodProtectionProfileBindingMap;
            }
            set {
                this._FloodProtectionProfileBindingMap = value;
                this._FloodProtectionProfileBindingMapSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Int revision, converted by PowerShell during binding. Unconvertible input stops the
        /// command before any wrapper is built.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Tag list. Because it is bound once and applied to each piped record, every wrapper
        /// receives the same list reference through its Tags setter.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Runs once per piped binding map. If validation fails for one record, the exception ends
        /// the whole pipeline, so later records are never processed and earlier outputs have
        /// already been written.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug(@"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildFloodProtectionProfileBindingMap");
            var initializeOutput = new EvteTo.Bindings.Nsx.Policy.Model.ChildFloodProtectionProfileBindingMap() ;
            // The flag is true by construction here, but the guard keeps this block shaped like
            // every other gated copy.
            if (_FloodProtectionProfileBindingMapSpecified) {
                initializeOutput.FloodProtectionProfileBindingMap = this.FloodProtectionProfileBindingMap;
            }
            if (_DescriptionSpecified) {
                initializeOutput.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                initializeOutput.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                initializeOutput.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                initializeOutput.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                initializeOutput.Self = this.Self;
            }
            if (_RevisionSpecified) {
                initializeOutput.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                initializeOutput.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                initializeOutput.Id = this.Id;
            }
            if (_TagsSpecified) {
                initializeOutput.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                initializeOutput.MarkedForDelete = this.MarkedForDelete;
            }
            // Validated per record. With three piped maps where the second fails, the first
            // wrapper is emitted, the second produces error records and the exception, and the
            // third is never reached.
            var validationResult = initializeOutput.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    WriteError(new ErrorRecord(
                        new ArgumentException(result.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        result
                    ));
                }
                // Terminates the pipeline for all remaining records, not just the current one.
                throw new ArgumentException();
            }
            // Emits the wrapper for the current record only.
            this.WriteObject(initializeOutput);
        }
    }

    /// <summary>
    /// Registered as Initialize-ChildFqdnAnalysisConfig. Its mandatory FqdnAnalysisConfig is
    /// named-only, so, as with the flood-protection profile cmdlet, there is no pipeline binding.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildFqdnAnalysisConfig")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildFqdnAnalysisConfig))]
    public class InitializeChildFqdnAnalysisConfig : PSCmdlet {

        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Holds the wrapped FQDN analysis config. It sits after DisplayName in declaration order,
        /// and ProcessRecord copies it in that same position.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.FqdnAnalysisConfig _FqdnAnalysisConfig;
        private bool _FqdnAnalysisConfigSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Optional. As in every class here, binding $null explicitly still raises the flag, so
        /// null is assigned on the wrapper.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Copied only when bound, so an explicit 0 and an omitted value stay distinguishable to
        /// the model.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory, so the config is always bound before ProcessRecord runs. PowerShell refuses
        /// $null for it unless binding is overridden.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.FqdnAnalysisConfig FqdnAnalysisConfig {
            get {
                return this._FqdnAnalysisConfig;
            }
            set {
                this._FqdnAnalysisConfig = value;
                this._FqdnAnalysisConfigSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Single-shot build for a normal invocation: copy bound parameters, validate, then emit or
        /// fail. Each invocation gets fresh fields, so flags from a previous call never leak into
        /// this one.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug(@"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildFqdnAnalysisConfig");
            var initializeOutput = new EvteTo.Bindings.Nsx.Policy.Model.ChildFqdnAnalysisConfig() ;
            if (_DescriptionSpecified) {
                initializeOutput.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                initializeOutput.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                initializeOutput.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                initializeOutput.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                initializeOutput.Self = this.Self;
            }
            if (_RevisionSpecified) {
                initializeOutput.Revision = this.Revision;
            }
            if (_DisplayNameSpecified) {
                initializeOutput.DisplayName = this.DisplayName;
            }
            // Gated copy of the wrapped config. It cannot be skipped in practice because the
            // parameter is mandatory.
            if (_FqdnAnalysisConfigSpecified) {
                initializeOutput.FqdnAnalysisConfig = this.FqdnAnalysisConfig;
            }
            if (_IdSpecified) {
                initializeOutput.Id = this.Id;
            }
            if (_TagsSpecified) {
                initializeOutput.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                initializeOutput.MarkedForDelete = this.MarkedForDelete;
            }
            // Runs after every copy, including optional ones, so a bad optional value such as an
            // unacceptable ResourceType is caught here, not at binding time.
            var validationResult = initializeOutput.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    WriteError(new ErrorRecord(
                        new ArgumentException(result.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        result
                    ));
                }
                // Raised after all validation messages have been written, so the caller gets the
                // complete list in one run.
                throw new ArgumentException();
            }
            this.WriteObject(initializeOutput);
        }
    }

    /// <summary>
    /// Registered as Initialize-ChildGatewayConnection. It follows the named-only pattern: the
    /// wrapped GatewayConnection is mandatory but accepts no pipeline input.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildGatewayConnection")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildGatewayConnection))]
    public class InitializeChildGatewayConnection : PSCmdlet {

        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Backing field for the wrapped gateway connection. Its flag is raised by the mandatory
        /// binding before ProcessRecord.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.GatewayConnection _GatewayConnection;
        private bool _GatewayConnectionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory=false)]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get {
                return this._MarkForOverride;
            }
            set {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter {
            get {
                return this._RequestParameter;
            }
            set {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Int revision with the same 0-versus-omitted distinction kept by _RevisionSpecified.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return this._Revision;
            }
            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory; if it is missing in an interactive session, PowerShell prompts for it, and in
        /// a non-interactive one binding fails, so ProcessRecord never runs.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.GatewayConnection GatewayConnection {
            get {
                return this._GatewayConnection;
            }
            set {
                this._GatewayConnection = value;
                this._GatewayConnectionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }
            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>
        /// Explicit bool. Passing -MarkedForDelete:$true raises the flag and copies true; leaving
        /// it out leaves the wrapper's value to its constructor.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get {
                return this._MarkedForDelete;
            }
            set {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Same build-validate-emit sequence as the other cmdlets. Because nothing is
        /// pipeline-bound, a normal invocation yields at most one ChildGatewayConnection.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug(@"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildGatewayConnection");
            var initializeOutput = new EvteTo.Bindings.Nsx.Policy.Model.ChildGatewayConnection() ;
            if (_DescriptionSpecified) {
                initializeOutput.Description = this.Description;
            }
            if (_MarkForOverrideSpecified) {
                initializeOutput.MarkForOverride = this.MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                initializeOutput.RequestParameter = this.RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                initializeOutput.ResourceType = this.ResourceType;
            }
            if (_SelfSpecified) {
                initializeOutput.Self = this.Self;
            }
            if (_RevisionSpecified) {
                initializeOutput.Revision = this.Revision;
            }
            // Copies the wrapped connection. With binding guaranteeing the flag, the guard only
            // keeps this block consistent with the optional copies.
            if (_GatewayConnectionSpecified) {
                initializeOutput.GatewayConnection = this.GatewayConnection;
            }
            if (_DisplayNameSpecified) {
                initializeOutput.DisplayName = this.DisplayName;
            }
            if (_IdSpecified) {
                initializeOutput.Id = this.Id;
            }
            if (_TagsSpecified) {
                initializeOutput.Tags = this.Tags;
            }
            if (_MarkedForDeleteSpecified) {
                initializeOutput.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation sees the finished wrapper. Any result, even a single one, prevents the
            // object from being written.
            var validationResult = initializeOutput.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var result in validationResult) {
                    WriteError(new ErrorRecord(
                        new ArgumentException(result.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        result
                    ));
                }
                // Stops the command with a terminating error once all per-result records have been
                // written.
                throw new ArgumentException();
            }
            // Only a wrapper with no validation results reaches the pipeline.
            this.WriteObject(initializeOutput);
        }
    }
}
