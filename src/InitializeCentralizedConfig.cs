/*
 * Defines PowerShell cmdlets with the Initialize verb, each of which builds one model object from
 * its bound parameters and writes it to the pipeline. Every parameter property records in a paired
 * boolean field that the binder set it. ProcessRecord copies only those flagged values onto a
 * fresh model, so an omitted parameter leaves that model property as the model's constructor left
 * it. The populated model then runs its Validate method. Each reported problem becomes an error
 * record and the call ends with a thrown ArgumentException; a model with no problems is emitted as
 * the single output. Two cmdlets take no parameters and go straight to the same validation with a
 * default-constructed model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Produces a CentralizedConfig. HaMode and EdgeClusterPaths are mandatory, so PowerShell
    /// demands both before ProcessRecord can run, and the other eight parameters are optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "CentralizedConfig",SupportsShouldProcess = false,ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CentralizedConfig))]
    public class InitializeCentralizedConfig  : PSCmdlet
    {
        /// <summary>
        /// Optional text. The binder invokes the setter only when the caller names the parameter,
        /// and that is what makes the paired flag a reliable record of whether the value was
        /// supplied.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Description
        {
            set
            {
                // Storing the value and raising the flag in the same setter keeps the pair
                // consistent. ProcessRecord consults only the flag, never the value, when deciding
                // whether to copy.
                this._Description = value;
                this._DescriptionSpecified = true;
            }
            get
            {
                return this._Description;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Mandatory member of the model's nested HaModeEnum. The binder converts a string argument
        /// to an enum member by name and rejects a name that matches no member, so a mistyped mode
        /// fails during binding before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.CentralizedConfig.HaModeEnum HaMode
        {
            set
            {
                this._HaMode = value;
                this._HaModeSpecified = true;
            }
            get
            {
                return this._HaMode;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Optional link object. The cmdlet passes it to the model unchanged and does not inspect
        /// it.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
            get
            {
                return this._Self;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String DisplayName
        {
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
            get
            {
                return this._DisplayName;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// The bound list is handed to the model as it is. An explicitly passed empty list still
        /// runs the setter and raises the flag, so the model receives that empty list instead of
        /// having the property skipped.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
            get
            {
                return this._Children;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
            get
            {
                return this._Tags;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Mandatory list of path strings. The parameter carries no AllowEmptyCollection or
        /// AllowNull attribute, so PowerShell rejects an empty array or $null here, and the model
        /// receives at least one element.
        /// </summary>
        [Parameter(Mandatory = true)]
        #pragma warning disable
        public List<System.String> EdgeClusterPaths
        {
            set
            {
                this._EdgeClusterPaths = value;
                this._EdgeClusterPathsSpecified = true;
            }
            get
            {
                return this._EdgeClusterPaths;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String ResourceType
        {
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
            get
            {
                return this._ResourceType;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// An Int32 defaults to 0, so only the flag separates an explicit -Revision 0 from an
        /// omitted parameter. Without the flag, the model would receive 0 every time the caller
        /// left revision out.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Int32 Revision
        {
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
            get
            {
                return this._Revision;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Id
        {
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
            get
            {
                return this._Id;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Backing fields come in value-and-flag pairs. Each flag starts false in a new cmdlet
        /// instance, is set only by its property's setter, and is never cleared anywhere in this
        /// class.
        /// </summary>
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.CentralizedConfig.HaModeEnum _HaMode;
        private System.Boolean _HaModeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private System.Boolean _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;
        private List<System.String> _EdgeClusterPaths;
        private System.Boolean _EdgeClusterPathsSpecified;
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;
        private System.String _Id;
        private System.Boolean _IdSpecified;
        /// <summary>
        /// Runs once per pipeline input record. No parameter accepts pipeline input, so every run
        /// sees the same bound values and builds a new, separate model object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug. It appears before
            // any validation messages, which marks where construction began.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CentralizedConfig");
            // Starting from a new model on each run keeps earlier records from affecting this one.
            // Properties not copied below keep whatever the constructor gave them.
            EvteTo.Bindings.Nsx.Policy.Model.CentralizedConfig _centralizedConfig = new EvteTo.Bindings.Nsx.Policy.Model.CentralizedConfig();
            // Each guarded copy applies the same rule: copy when the caller supplied the
            // parameter, skip it otherwise. For example, a call with only -HaMode and
            // -EdgeClusterPaths copies exactly those two values and leaves the other eight model
            // properties untouched.
            if(_DescriptionSpecified)
            {
                _centralizedConfig.Description = this.Description;
            }
            // Mandatory parameters are guarded as well. The binder has already guaranteed their
            // flags, so this check always passes for HaMode, and the same holds for
            // EdgeClusterPaths.
            if(_HaModeSpecified)
            {
                _centralizedConfig.HaMode = this.HaMode;
            }
            if(_SelfSpecified)
            {
                _centralizedConfig.Self = this.Self;
            }
            if(_DisplayNameSpecified)
            {
                _centralizedConfig.DisplayName = this.DisplayName;
            }
            if(_ChildrenSpecified)
            {
                _centralizedConfig.Children = this.Children;
            }
            if(_TagsSpecified)
            {
                _centralizedConfig.Tags = this.Tags;
            }
            if(_EdgeClusterPathsSpecified)
            {
                _centralizedConfig.EdgeClusterPaths = this.EdgeClusterPaths;
            }
            if(_ResourceTypeSpecified)
            {
                _centralizedConfig.ResourceType = this.ResourceType;
            }
            if(_RevisionSpecified)
            {
                // Copies 0 when the caller wrote -Revision 0, because the flag, not the value,
                // decides.
                _centralizedConfig.Revision = this.Revision;
            }
            if(_IdSpecified)
            {
                _centralizedConfig.Id = this.Id;
            }
            // Validation runs only after all copies, so it sees the finished object. A null result
            // and an empty collection are both treated as success.
            var result = _centralizedConfig.Validate();
            if(result != null && result.Any())
            {
                // Every problem is reported before the command stops. A model with three invalid
                // values produces three error records rather than just the first, each tagged
                // InvalidArgument and carrying its validation entry as the target object.
                foreach (var v in result)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Throwing from ProcessRecord makes the failure terminating after the individual
                // messages. WriteObject is then never reached, so nothing is emitted for an
                // invalid model.
                throw new ArgumentException();
            }

            // Emits the model as one pipeline object, which the caller can store in a variable or
            // pass as an argument to another cmdlet.
            WriteObject(_centralizedConfig);
        }
        
        
    }
    
    /// <summary>
    /// Takes no parameters, so the emitted object is exactly what the model's constructor produces,
    /// provided Validate reports nothing for it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "CheckpointCounter",SupportsShouldProcess = false,ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounter))]
    public class InitializeCheckpointCounter  : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            // The debug text names the model type being built, which tells the parameterless
            // cmdlets apart in a debug trace.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounter");
            EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounter _checkpointCounter = new EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounter();
            // Validating a default-constructed object can still fail. If the model's rules reject
            // its defaults, this cmdlet writes those errors and throws on every call, and no
            // parameter can change that outcome.
            var result = _checkpointCounter.Validate();
            if(result != null && result.Any())
            {
                foreach (var v in result)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or an empty collection.
            WriteObject(_checkpointCounter);
        }
        
        
    }
    
    /// <summary>
    /// Same shape as the CheckpointCounter cmdlet: construct with defaults, validate, emit. Only
    /// the model type and the debug text differ.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "CheckpointCounterResult",SupportsShouldProcess = false,ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounterResult))]
    public class InitializeCheckpointCounterResult  : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounterResult");
            // Nothing is copied onto this object, because the cmdlet declares no parameters.
            EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounterResult _checkpointCounterResult = new EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounterResult();
            var result = _checkpointCounterResult.Validate();
            // The null test comes first because Any throws on a null sequence. Short-circuit
            // evaluation calls Any only when a real collection came back.
            if(result != null && result.Any())
            {
                foreach (var v in result)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Throws even when WriteError has already surfaced every message, so a script sees
                // the command fail as a whole.
                throw new ArgumentException();
            }

            WriteObject(_checkpointCounterResult);
        }
        
        
    }
    
    /// <summary>
    /// Wraps an AntreaTraceflowConfig in its child model. It takes ten optional parameters, and
    /// TraceflowConfig is the only mandatory one.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildAntreaTraceflowConfig",SupportsShouldProcess = false,ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildAntreaTraceflowConfig))]
    public class InitializeChildAntreaTraceflowConfig  : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Description
        {
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
            get
            {
                return this._Description;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Declared as Boolean rather than as a switch, so callers write -MarkForOverride $true or
        /// -MarkForOverride $false. The flag lets an explicit $false reach the model, while
        /// omitting the parameter copies nothing. The prefix -Mark is ambiguous between this and
        /// MarkedForDelete; -MarkF or -Marke resolves it.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Boolean MarkForOverride
        {
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
            get
            {
                return this._MarkForOverride;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Optional object passed unchanged to the model's RequestParameter property.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
            get
            {
                return this._RequestParameter;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Optional free text. This cmdlet copies whatever string the caller gives, and any check
        /// on it is left to Validate.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String ResourceType
        {
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
            get
            {
                return this._ResourceType;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
            get
            {
                return this._Self;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Same reasoning as in the centralized-config cmdlet: the flag is what lets -Revision 0
        /// reach the model.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Int32 Revision
        {
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
            get
            {
                return this._Revision;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// The wrapped configuration. It is mandatory, and without an AllowNull attribute
        /// PowerShell refuses $null for it, so the model always receives an object here.
        /// </summary>
        [Parameter(Mandatory = true)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowConfig TraceflowConfig
        {
            set
            {
                this._TraceflowConfig = value;
                this._TraceflowConfigSpecified = true;
            }
            get
            {
                return this._TraceflowConfig;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String DisplayName
        {
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
            get
            {
                return this._DisplayName;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Id
        {
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
            get
            {
                return this._Id;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// A list of tag objects assigned whole to the model. The cmdlet neither adds entries to it
        /// nor removes any.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
            get
            {
                return this._Tags;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Same explicit-false reasoning as MarkForOverride: -MarkedForDelete $false raises the
        /// flag and copies false, which differs from leaving the parameter out.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Boolean MarkedForDelete
        {
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
            get
            {
                return this._MarkedForDelete;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Eleven value-and-flag pairs, one pair for each parameter above.
        /// </summary>
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;
        private System.Boolean _MarkForOverride;
        private System.Boolean _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private System.Boolean _RequestParameterSpecified;
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.AntreaTraceflowConfig _TraceflowConfig;
        private System.Boolean _TraceflowConfigSpecified;
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;
        private System.String _Id;
        private System.Boolean _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;
        private System.Boolean _MarkedForDelete;
        private System.Boolean _MarkedForDeleteSpecified;
        /// <summary>
        /// Copies each supplied parameter onto a new child model, then validates and emits it. The
        /// copies finish before Validate is called, so validation never sees a partly filled
        /// object.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildAntreaTraceflowConfig");
            EvteTo.Bindings.Nsx.Policy.Model.ChildAntreaTraceflowConfig _childAntreaTraceflowConfig = new EvteTo.Bindings.Nsx.Policy.Model.ChildAntreaTraceflowConfig();
            if(_DescriptionSpecified)
            {
                _childAntreaTraceflowConfig.Description = this.Description;
            }
            if(_MarkForOverrideSpecified)
            {
                // Copies false as well as true when the parameter was given, since the guard reads
                // the flag, not the boolean value.
                _childAntreaTraceflowConfig.MarkForOverride = this.MarkForOverride;
            }
            if(_RequestParameterSpecified)
            {
                _childAntreaTraceflowConfig.RequestParameter = this.RequestParameter;
            }
            if(_ResourceTypeSpecified)
            {
                _childAntreaTraceflowConfig.ResourceType = this.ResourceType;
            }
            if(_SelfSpecified)
            {
                _childAntreaTraceflowConfig.Self = this.Self;
            }
            if(_RevisionSpecified)
            {
                _childAntreaTraceflowConfig.Revision = this.Revision;
            }
            // Always taken, because the binder refuses to run this cmdlet without TraceflowConfig.
            if(_TraceflowConfigSpecified)
            {
                _childAntreaTraceflowConfig.TraceflowConfig = this.TraceflowConfig;
            }
            if(_DisplayNameSpecified)
            {
                _childAntreaTraceflowConfig.DisplayName = this.DisplayName;
            }
            if(_IdSpecified)
            {
                _childAntreaTraceflowConfig.Id = this.Id;
            }
            if(_TagsSpecified)
            {
                _childAntreaTraceflowConfig.Tags = this.Tags;
            }
            if(_MarkedForDeleteSpecified)
            {
                _childAntreaTraceflowConfig.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation covers the child model as a whole, with TraceflowConfig and the optional
            // fields already in place.
            var result = _childAntreaTraceflowConfig.Validate();
            if(result != null && result.Any())
            {
                foreach (var v in result)
                {
                    // With -ErrorAction Stop, or a Stop error preference, the first WriteError
                    // itself becomes terminating, so in that mode only the first problem is
                    // reported and the loop does not continue.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Reached when the error preference lets WriteError continue, so every problem has
                // been written before the command fails.
                throw new ArgumentException();
            }

            // Emitted only when validation passed. The object can then be passed on wherever a
            // child resource is accepted.
            WriteObject(_childAntreaTraceflowConfig);
        }
        
        
    }
    
    /// <summary>
    /// Same eleven-parameter child shape as the traceflow cmdlet. BaseNetworkAppliance is the
    /// mandatory wrapped object and is declared last and copied last.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildBaseNetworkAppliance",SupportsShouldProcess = false,ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildBaseNetworkAppliance))]
    public class InitializeChildBaseNetworkAppliance  : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Description
        {
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
            get
            {
                return this._Description;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// A boolean parameter rather than a switch, so the value must follow the name, as in
        /// -MarkForOverride $false. Leaving it out skips the copy entirely.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Boolean MarkForOverride
        {
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
            get
            {
                return this._MarkForOverride;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
            get
            {
                return this._RequestParameter;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String ResourceType
        {
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
            get
            {
                return this._ResourceType;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
            get
            {
                return this._Self;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Copied only when given. -Revision 0 is copied as 0, while an omitted revision leaves the
        /// model property at its constructor default.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Int32 Revision
        {
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
            get
            {
                return this._Revision;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String DisplayName
        {
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
            get
            {
                return this._DisplayName;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Id
        {
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
            get
            {
                return this._Id;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// The bound list is assigned to the model as a whole. An explicit empty list raises the
        /// flag and is copied.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
            get
            {
                return this._Tags;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Boolean MarkedForDelete
        {
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
            get
            {
                return this._MarkedForDelete;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// The object this child model wraps. Being mandatory, it is prompted for in an interactive
        /// session when missing and makes binding fail otherwise, so ProcessRecord never runs
        /// without it.
        /// </summary>
        [Parameter(Mandatory = true)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.BaseNetworkAppliance BaseNetworkAppliance
        {
            set
            {
                this._BaseNetworkAppliance = value;
                this._BaseNetworkApplianceSpecified = true;
            }
            get
            {
                return this._BaseNetworkAppliance;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Backing pairs for the eleven parameters. Each flag is raised only by its own setter.
        /// </summary>
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;
        private System.Boolean _MarkForOverride;
        private System.Boolean _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private System.Boolean _RequestParameterSpecified;
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;
        private System.String _Id;
        private System.Boolean _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;
        private System.Boolean _MarkedForDelete;
        private System.Boolean _MarkedForDeleteSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.BaseNetworkAppliance _BaseNetworkAppliance;
        private System.Boolean _BaseNetworkApplianceSpecified;
        /// <summary>
        /// Builds the child appliance model from the supplied parameters, validates it, and either
        /// emits it or reports every validation problem and throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildBaseNetworkAppliance");
            EvteTo.Bindings.Nsx.Policy.Model.ChildBaseNetworkAppliance _childBaseNetworkAppliance = new EvteTo.Bindings.Nsx.Policy.Model.ChildBaseNetworkAppliance();
            // Optional fields come first, and each is copied only when its flag is set. For
            // example, -Description x -BaseNetworkAppliance $a copies exactly those two
            // properties.
            if(_DescriptionSpecified)
            {
                _childBaseNetworkAppliance.Description = this.Description;
            }
            if(_MarkForOverrideSpecified)
            {
                _childBaseNetworkAppliance.MarkForOverride = this.MarkForOverride;
            }
            if(_RequestParameterSpecified)
            {
                _childBaseNetworkAppliance.RequestParameter = this.RequestParameter;
            }
            if(_ResourceTypeSpecified)
            {
                _childBaseNetworkAppliance.ResourceType = this.ResourceType;
            }
            if(_SelfSpecified)
            {
                _childBaseNetworkAppliance.Self = this.Self;
            }
            if(_RevisionSpecified)
            {
                _childBaseNetworkAppliance.Revision = this.Revision;
            }
            if(_DisplayNameSpecified)
            {
                _childBaseNetworkAppliance.DisplayName = this.DisplayName;
            }
            if(_IdSpecified)
            {
                _childBaseNetworkAppliance.Id = this.Id;
            }
            if(_TagsSpecified)
            {
                _childBaseNetworkAppliance.Tags = this.Tags;
            }
            if(_MarkedForDeleteSpecified)
            {
                _childBaseNetworkAppliance.MarkedForDelete = this.MarkedForDelete;
            }
            // Always true at this point, because of the mandatory binding of BaseNetworkAppliance.
            if(_BaseNetworkApplianceSpecified)
            {
                _childBaseNetworkAppliance.BaseNetworkAppliance = this.BaseNetworkAppliance;
            }
            // A null or empty result means the model passed. Any entries it returns are reported
            // next, one error record each.
            var result = _childBaseNetworkAppliance.Validate();
            if(result != null && result.Any())
            {
                foreach (var v in result)
                {
                    // Each message becomes an ArgumentException inside its own error record, so
                    // callers can inspect the entries in $Error or in an -ErrorVariable.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Throwing after the loop guarantees that no model reaches the pipeline once any
                // validation entry exists.
                throw new ArgumentException();
            }

            WriteObject(_childBaseNetworkAppliance);
        }
        
        
    }
    
    /// <summary>
    /// Child wrapper for a BfdProfile. The wrapped profile is the single mandatory parameter, and
    /// the ten shared optional parameters work as in the other child cmdlets.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildBfdProfile",SupportsShouldProcess = false,ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildBfdProfile))]
    public class InitializeChildBfdProfile  : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Description
        {
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
            get
            {
                return this._Description;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Boolean parameter with an explicit-value syntax. The flag distinguishes $false from an
        /// omitted parameter.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Boolean MarkForOverride
        {
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
            get
            {
                return this._MarkForOverride;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
            get
            {
                return this._RequestParameter;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String ResourceType
        {
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
            get
            {
                return this._ResourceType;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
            get
            {
                return this._Self;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Int32 Revision
        {
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
            get
            {
                return this._Revision;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Prefix matching on parameter names makes -Di enough for DisplayName, while -De also
        /// matches the common -Debug parameter and is rejected as ambiguous.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String DisplayName
        {
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
            get
            {
                return this._DisplayName;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Mandatory wrapped profile. The binder rejects $null and a missing value, so the copy in
        /// ProcessRecord always runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.BfdProfile BfdProfile
        {
            set
            {
                this._BfdProfile = value;
                this._BfdProfileSpecified = true;
            }
            get
            {
                return this._BfdProfile;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Id
        {
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
            get
            {
                return this._Id;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
            get
            {
                return this._Tags;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// -MarkedForDelete $true and -MarkedForDelete $false both raise the flag. Only omission
        /// leaves the model property unset.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Boolean MarkedForDelete
        {
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
            get
            {
                return this._MarkedForDelete;
            }
        }
        #pragma warning restore
        
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;
        private System.Boolean _MarkForOverride;
        private System.Boolean _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private System.Boolean _RequestParameterSpecified;
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.BfdProfile _BfdProfile;
        private System.Boolean _BfdProfileSpecified;
        private System.String _Id;
        private System.Boolean _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;
        private System.Boolean _MarkedForDelete;
        private System.Boolean _MarkedForDeleteSpecified;
        /// <summary>
        /// Assembles the child profile model, copying flagged parameters in declaration order, then
        /// validates and emits it.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildBfdProfile");
            EvteTo.Bindings.Nsx.Policy.Model.ChildBfdProfile _childBfdProfile = new EvteTo.Bindings.Nsx.Policy.Model.ChildBfdProfile();
            if(_DescriptionSpecified)
            {
                _childBfdProfile.Description = this.Description;
            }
            if(_MarkForOverrideSpecified)
            {
                _childBfdProfile.MarkForOverride = this.MarkForOverride;
            }
            if(_RequestParameterSpecified)
            {
                _childBfdProfile.RequestParameter = this.RequestParameter;
            }
            if(_ResourceTypeSpecified)
            {
                _childBfdProfile.ResourceType = this.ResourceType;
            }
            if(_SelfSpecified)
            {
                _childBfdProfile.Self = this.Self;
            }
            if(_RevisionSpecified)
            {
                _childBfdProfile.Revision = this.Revision;
            }
            if(_DisplayNameSpecified)
            {
                _childBfdProfile.DisplayName = this.DisplayName;
            }
            // Guard kept for symmetry with the optional fields. It always passes, because
            // BfdProfile is mandatory.
            if(_BfdProfileSpecified)
            {
                _childBfdProfile.BfdProfile = this.BfdProfile;
            }
            if(_IdSpecified)
            {
                _childBfdProfile.Id = this.Id;
            }
            if(_TagsSpecified)
            {
                _childBfdProfile.Tags = this.Tags;
            }
            if(_MarkedForDeleteSpecified)
            {
                _childBfdProfile.MarkedForDelete = this.MarkedForDelete;
            }
            // Every property has been copied by this point, so Validate judges the final object
            // that would be emitted.
            var result = _childBfdProfile.Validate();
            if(result != null && result.Any())
            {
                foreach (var v in result)
                {
                    // Writing each entry separately keeps one record per validation failure rather
                    // than one combined message.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw new ArgumentException();
            }

            // Emitted only after a clean validation.
            WriteObject(_childBfdProfile);
        }
        
        
    }
    
    /// <summary>
    /// Child wrapper for a BgpNeighborConfig. It is mandatory and is declared fifth among eleven
    /// parameters; the other ten are the optional fields shared by the child cmdlets.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildBgpNeighborConfig",SupportsShouldProcess = false,ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ChildBgpNeighborConfig))]
    public class InitializeChildBgpNeighborConfig  : PSCmdlet
    {
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Description
        {
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
            get
            {
                return this._Description;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Boolean, not a switch. Writing -MarkForOverride with no value leaves the binder without
        /// an argument and fails, so a value must always follow the name.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Boolean MarkForOverride
        {
            set
            {
                this._MarkForOverride = value;
                this._MarkForOverrideSpecified = true;
            }
            get
            {
                return this._MarkForOverride;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter RequestParameter
        {
            set
            {
                this._RequestParameter = value;
                this._RequestParameterSpecified = true;
            }
            get
            {
                return this._RequestParameter;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String ResourceType
        {
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
            get
            {
                return this._ResourceType;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// Mandatory wrapped neighbor configuration, required and non-null before ProcessRecord
        /// runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.BgpNeighborConfig BgpNeighborConfig
        {
            set
            {
                this._BgpNeighborConfig = value;
                this._BgpNeighborConfigSpecified = true;
            }
            get
            {
                return this._BgpNeighborConfig;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
            get
            {
                return this._Self;
            }
        }
        #pragma warning restore
        
        /// <summary>
        /// The flag records that -Revision was bound, so a value of 0 given on purpose is still
        /// copied.
        /// </summary>
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Int32 Revision
        {
            set
            {
                // If the setter is called again, the stored value is overwritten and the flag
                // stays true, so the last assignment wins.
                this._Revision = value;
                this._RevisionSpecified = true;
            }
            get
            {
                return this._Revision;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String DisplayName
        {
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
            get
            {
                return this._DisplayName;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.String Id
        {
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
            get
            {
                return this._Id;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
            get
            {
                return this._Tags;
            }
        }
        #pragma warning restore
        
        [Parameter(Mandatory = false)]
        #pragma warning disable
        public System.Boolean MarkedForDelete
        {
            set
            {
                this._MarkedForDelete = value;
                this._MarkedForDeleteSpecified = true;
            }
            get
            {
                return this._MarkedForDelete;
            }
        }
        #pragma warning restore
        
        private System.String _Description;
        private System.Boolean _DescriptionSpecified;
        private System.Boolean _MarkForOverride;
        private System.Boolean _MarkForOverrideSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRequestParameter _RequestParameter;
        private System.Boolean _RequestParameterSpecified;
        private System.String _ResourceType;
        private System.Boolean _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.BgpNeighborConfig _BgpNeighborConfig;
        private System.Boolean _BgpNeighborConfigSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private System.Boolean _SelfSpecified;
        private System.Int32 _Revision;
        private System.Boolean _RevisionSpecified;
        private System.String _DisplayName;
        private System.Boolean _DisplayNameSpecified;
        private System.String _Id;
        private System.Boolean _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private System.Boolean _TagsSpecified;
        private System.Boolean _MarkedForDelete;
        private System.Boolean _MarkedForDeleteSpecified;
        /// <summary>
        /// Same sequence as the other cmdlets: guarded copies onto a fresh model, one Validate
        /// call, then either error records plus a throw or a single emitted object.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildBgpNeighborConfig");
            EvteTo.Bindings.Nsx.Policy.Model.ChildBgpNeighborConfig _childBgpNeighborConfig = new EvteTo.Bindings.Nsx.Policy.Model.ChildBgpNeighborConfig();
            if(_DescriptionSpecified)
            {
                _childBgpNeighborConfig.Description = this.Description;
            }
            if(_MarkForOverrideSpecified)
            {
                _childBgpNeighborConfig.MarkForOverride = this.MarkForOverride;
            }
            if(_RequestParameterSpecified)
            {
                _childBgpNeighborConfig.RequestParameter = this.RequestParameter;
            }
            if(_ResourceTypeSpecified)
            {
                _childBgpNeighborConfig.ResourceType = this.ResourceType;
            }
            // Always taken, because BgpNeighborConfig is mandatory. It is copied before the
            // optional Self and Revision values, following declaration order.
            if(_BgpNeighborConfigSpecified)
            {
                _childBgpNeighborConfig.BgpNeighborConfig = this.BgpNeighborConfig;
            }
            if(_SelfSpecified)
            {
                _childBgpNeighborConfig.Self = this.Self;
            }
            if(_RevisionSpecified)
            {
                _childBgpNeighborConfig.Revision = this.Revision;
            }
            if(_DisplayNameSpecified)
            {
                _childBgpNeighborConfig.DisplayName = this.DisplayName;
            }
            if(_IdSpecified)
            {
                _childBgpNeighborConfig.Id = this.Id;
            }
            if(_TagsSpecified)
            {
                _childBgpNeighborConfig.Tags = this.Tags;
            }
            if(_MarkedForDeleteSpecified)
            {
                _childBgpNeighborConfig.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation sees the neighbor configuration together with every optional field the
            // caller supplied.
            var result = _childBgpNeighborConfig.Validate();
            if(result != null && result.Any())
            {
                foreach (var v in result)
                {
                    // The error id passed here is an empty string. Each record carries the
                    // category InvalidArgument and the validation entry as its target object.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // Ends the command after the error records, so an invalid child model is never
                // written to the pipeline.
                throw new ArgumentException();
            }

            // One object per run. With no pipeline-bound parameters, repeated runs emit identical
            // but separate models.
            WriteObject(_childBgpNeighborConfig);
        }
        
        
    }
    
}
