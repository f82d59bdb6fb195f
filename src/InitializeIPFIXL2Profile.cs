/*
 * PowerShell commands named Initialize-<model>, each of which builds one in-memory policy model
 * object from named parameters and writes it to the pipeline. Each parameter is a property whose
 * setter stores the value in a private field and raises a matching ...Specified flag. PowerShell
 * runs those setters during binding, before ProcessRecord. ProcessRecord then creates a new model,
 * copies across only the flagged values, and calls the model's Validate. It either writes every
 * validation failure and throws, or writes the finished object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;

    /// <summary>
    /// Registers Initialize-IPFIXL2Profile, which maps sixteen named parameters onto one
    /// IPFIXL2Profile model. Only IpfixCollectorProfilePath is mandatory, so
    /// Initialize-IPFIXL2Profile -IpfixCollectorProfilePath $p is the shortest call that binds.
    /// ConfirmImpact.None is set and ShouldProcess is never called, so the command does not ask for
    /// confirmation.
    /// </summary>
    [Cmdlet("Initialize", "IPFIXL2Profile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2Profile))]
    public class InitializeIPFIXL2Profile : PSCmdlet
    {
        /// <summary>
        /// Every parameter has two fields: the bound value and a ...Specified flag. ProcessRecord
        /// tests the flag, never the value, so the flag alone decides whether the model property
        /// gets assigned.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Worked case: -IdleTimeout 0 leaves _IdleTimeout at 0, exactly as if the parameter were
        /// omitted. It does set _IdleTimeoutSpecified, though, so ProcessRecord writes 0 onto the
        /// model. Without -IdleTimeout, the model's IdleTimeout is not touched.
        /// </summary>
        private int _IdleTimeout;
        private bool _IdleTimeoutSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// PowerShell converts the argument to decimal during binding, for example 0.25 from a
        /// double literal. Text that cannot be parsed fails binding, and ProcessRecord never runs.
        /// No range is enforced in this class.
        /// </summary>
        private decimal _PacketSampleProbability;
        private bool _PacketSampleProbabilitySpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private int _ActiveTimeout;
        private bool _ActiveTimeoutSpecified;
        /// <summary>
        /// The list object that PowerShell binds is stored as is. ProcessRecord passes this same
        /// reference to the model setter and builds no list of its own.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// This is a bool, not a SwitchParameter, so the caller must supply a value, such as
        /// -ExportOverlayFlow $false. That value still raises the flag, and false is assigned
        /// explicitly.
        /// </summary>
        private bool _ExportOverlayFlow;
        private bool _ExportOverlayFlowSpecified;
        private int _Priority;
        private bool _PrioritySpecified;
        /// <summary>
        /// An unsigned type: an argument such as -1 cannot be converted, so binding fails before
        /// ProcessRecord. 0 is accepted and copied like any other value once flagged.
        /// </summary>
        private ulong _MaxFlows;
        private bool _MaxFlowsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _IpfixCollectorProfilePath;
        private bool _IpfixCollectorProfilePathSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private ulong _ObservationDomainId;
        private bool _ObservationDomainIdSpecified;

        [Parameter(Mandatory=false)]
        public string Description
        {
            get
            {
                return this._Description;
            }

            // The value is stored before the flag is raised. PowerShell calls this setter only for
            // parameters that are actually bound, so after binding, the flags list exactly the
            // parameters the caller supplied. This includes an explicitly bound $null, because the
            // setter never inspects the value.
            set
            {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public int IdleTimeout
        {
            get
            {
                return this._IdleTimeout;
            }

            set
            {
                this._IdleTimeout = value;
                this._IdleTimeoutSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public decimal PacketSampleProbability
        {
            get
            {
                return this._PacketSampleProbability;
            }

            set
            {
                this._PacketSampleProbability = value;
                this._PacketSampleProbabilitySpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public int ActiveTimeout
        {
            get
            {
                return this._ActiveTimeout;
            }

            set
            {
                this._ActiveTimeout = value;
                this._ActiveTimeoutSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }

            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public bool ExportOverlayFlow
        {
            get
            {
                return this._ExportOverlayFlow;
            }

            set
            {
                this._ExportOverlayFlow = value;
                this._ExportOverlayFlowSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public int Priority
        {
            get
            {
                return this._Priority;
            }

            set
            {
                this._Priority = value;
                this._PrioritySpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public ulong MaxFlows
        {
            get
            {
                return this._MaxFlows;
            }

            set
            {
                this._MaxFlows = value;
                this._MaxFlowsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        /// <summary>
        /// Mandatory: PowerShell prompts for this value or rejects the call before ProcessRecord
        /// runs, so in a normal invocation this flag is already set when the model is filled. The
        /// path text itself is not checked here.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string IpfixCollectorProfilePath
        {
            get
            {
                return this._IpfixCollectorProfilePath;
            }

            set
            {
                this._IpfixCollectorProfilePath = value;
                this._IpfixCollectorProfilePathSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public ulong ObservationDomainId
        {
            get
            {
                return this._ObservationDomainId;
            }

            set
            {
                this._ObservationDomainId = value;
                this._ObservationDomainIdSpecified = true;
            }
        }

        /// <summary>
        /// Runs after binding. It builds a new model instance on every call, so objects written by
        /// separate calls never share a model object, though they may share bound list references.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug. The message is
            // fixed text and carries no parameter values.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2Profile");
            // The object starts from the model's own defaults, and the bound values are copied
            // onto it before validation.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPFIXL2Profile();
            // Each block copies one parameter and is independent of the others. Adding a parameter
            // therefore takes a field pair, a property and one more block of this shape here, or
            // the new value is bound but never reaches the model.
            if (_DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (_IdleTimeoutSpecified)
            {
                result.IdleTimeout = this.IdleTimeout;
            }
            if (_SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (_PacketSampleProbabilitySpecified)
            {
                result.PacketSampleProbability = this.PacketSampleProbability;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (_ActiveTimeoutSpecified)
            {
                result.ActiveTimeout = this.ActiveTimeout;
            }
            if (_ChildrenSpecified)
            {
                // Because the flag is tested rather than the value, an explicitly bound $null list
                // is assigned as null instead of being skipped.
                result.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (_ExportOverlayFlowSpecified)
            {
                result.ExportOverlayFlow = this.ExportOverlayFlow;
            }
            if (_PrioritySpecified)
            {
                result.Priority = this.Priority;
            }
            if (_MaxFlowsSpecified)
            {
                result.MaxFlows = this.MaxFlows;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (_IpfixCollectorProfilePathSpecified)
            {
                // Being mandatory, this block runs in every normal call. It is still guarded like
                // the optional ones.
                result.IpfixCollectorProfilePath = this.IpfixCollectorProfilePath;
            }
            if (_RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (_IdSpecified)
            {
                result.Id = this.Id;
            }
            if (_ObservationDomainIdSpecified)
            {
                result.ObservationDomainId = this.ObservationDomainId;
            }
            // Validate runs only after every flagged value is in place, so it judges the object
            // exactly as it would be written.
            var validationResult = result.Validate();
            // A null result and an empty sequence both count as success. Testing null first
            // matters because Enumerable.Any throws ArgumentNullException on a null source.
            if (validationResult != null && validationResult.Any())
            {
                // Every failure becomes its own non-terminating error record, with an empty error
                // id, ErrorCategory.InvalidArgument, and the failing result r as the target
                // object. For example, three failed checks produce three records before the
                // command stops.
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage),"",ErrorCategory.InvalidArgument,r));
                }
                // The throw comes after all records are written, so the caller sees every message.
                // The exception has no message of its own. PowerShell surfaces it as a terminating
                // error, so WriteObject below is skipped and no invalid model reaches the
                // pipeline.
                throw new System.ArgumentException();
            }
            // Reached only when Validate returned null or nothing. One model object is written per
            // ProcessRecord call.
            WriteObject(result);
        }
    }

    /// <summary>
    /// Registers Initialize-IPInfo. Neither parameter is mandatory, so the command can run with no
    /// arguments. In that case neither address is assigned, and only Validate can accept or reject
    /// the empty model.
    /// </summary>
    [Cmdlet("Initialize", "IPInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPInfo))]
    public class InitializeIPInfo : PSCmdlet
    {
        /// <summary>
        /// Addresses are kept as plain strings. Any text binds, for example "not-an-ip", and no
        /// address parsing happens in this class.
        /// </summary>
        private string _DstIp;
        private bool _DstIpSpecified;
        private string _SrcIp;
        private bool _SrcIpSpecified;

        [Parameter(Mandatory=false)]
        public string DstIp
        {
            get
            {
                return this._DstIp;
            }

            set
            {
                this._DstIp = value;
                this._DstIpSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string SrcIp
        {
            get
            {
                return this._SrcIp;
            }

            set
            {
                this._SrcIp = value;
                this._SrcIpSpecified = true;
            }
        }

        /// <summary>
        /// Follows the same fill, validate and write sequence as the other commands here, with only
        /// two guarded copies.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPInfo");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPInfo();
            // SrcIp is copied before DstIp, the reverse of the field order. Nothing in this method
            // depends on that order.
            if (_SrcIpSpecified)
            {
                result.SrcIp = this.SrcIp;
            }
            if (_DstIpSpecified)
            {
                result.DstIp = this.DstIp;
            }
            // The validation handling matches the other commands: one error record per failure,
            // then a single ArgumentException, and no output object.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage),"",ErrorCategory.InvalidArgument,r));
                }
                throw new System.ArgumentException();
            }
            // A model is written only when validation produced no results.
            WriteObject(result);
        }
    }

    /// <summary>
    /// The cmdlet and class names end in 2 while the model is IpInfo. This keeps it apart from the
    /// IPInfo cmdlet, because PowerShell matches command and type names without regard to case.
    /// </summary>
    [Cmdlet("Initialize", "IpInfo2", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IpInfo))]
    public class InitializeIpInfo2 : PSCmdlet
    {
        /// <summary>
        /// The fields mirror InitializeIPInfo one for one. A change made to either command does not
        /// carry over to the other, because they are separate classes building separate model
        /// types.
        /// </summary>
        private string _DstIp;
        private bool _DstIpSpecified;
        private string _SrcIp;
        private bool _SrcIpSpecified;

        [Parameter(Mandatory=false)]
        public string DstIp
        {
            get
            {
                return this._DstIp;
            }

            set
            {
                this._DstIp = value;
                this._DstIpSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string SrcIp
        {
            get
            {
                return this._SrcIp;
            }

            set
            {
                this._SrcIp = value;
                this._SrcIpSpecified = true;
            }
        }

        /// <summary>
        /// Same steps as InitializeIPInfo, but it instantiates the IpInfo model type, not IPInfo.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpInfo");
            // IpInfo and IPInfo are distinct C# types despite their case-insensitive equality in
            // PowerShell. The OutputType attribute above names this one.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IpInfo();
            if (_SrcIpSpecified)
            {
                result.SrcIp = this.SrcIp;
            }
            if (_DstIpSpecified)
            {
                result.DstIp = this.DstIp;
            }
            // Validation runs against IpInfo's own Validate, so its rules can differ from those
            // applied by InitializeIPInfo.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage),"",ErrorCategory.InvalidArgument,r));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }

    /// <summary>
    /// Registers Initialize-IpMacPair. Ip is mandatory and Mac is optional, so -Ip alone is enough
    /// to bind.
    /// </summary>
    [Cmdlet("Initialize", "IpMacPair", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IpMacPair))]
    public class InitializeIpMacPair : PSCmdlet
    {
        private string _Ip;
        private bool _IpSpecified;
        private string _Mac;
        private bool _MacSpecified;

        /// <summary>
        /// Mandatory: a normal call cannot reach ProcessRecord without Ip, so _IpSpecified is set
        /// by then.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Ip
        {
            get
            {
                return this._Ip;
            }

            set
            {
                this._Ip = value;
                this._IpSpecified = true;
            }
        }

        /// <summary>
        /// Optional. When omitted, ProcessRecord leaves the model's Mac unassigned rather than
        /// writing null.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Mac
        {
            get
            {
                return this._Mac;
            }

            set
            {
                this._Mac = value;
                this._MacSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpMacPair");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IpMacPair();
            // Mac is copied before Ip. With only -Ip given, this block is skipped and only Ip is
            // assigned.
            if (_MacSpecified)
            {
                result.Mac = this.Mac;
            }
            if (_IpSpecified)
            {
                result.Ip = this.Ip;
            }
            // The pair is validated as a whole after both copies. A malformed Mac string is
            // reported here, not at binding, because the parameter is a plain string.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage),"",ErrorCategory.InvalidArgument,r));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }

    /// <summary>
    /// Registers Initialize-IpPoolRange. Both ends of the range are mandatory and Self is optional.
    /// </summary>
    [Cmdlet("Initialize", "IpPoolRange", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IpPoolRange))]
    public class InitializeIpPoolRange : PSCmdlet
    {
        /// <summary>
        /// Start and the end address are plain strings, so binding accepts any text for either.
        /// </summary>
        private string _Start;
        private bool _StartSpecified;
        private string _End;
        private bool _EndSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory=true)]
        public string Start
        {
            get
            {
                return this._Start;
            }

            set
            {
                this._Start = value;
                this._StartSpecified = true;
            }
        }

        /// <summary>
        /// The parameter is exposed as -VarEnd, while its fields keep the names _End and
        /// _EndSpecified. Callers must pass -VarEnd, and renaming the property changes the
        /// command's interface.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string VarEnd
        {
            get
            {
                return this._End;
            }

            set
            {
                this._End = value;
                this._EndSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        /// <summary>
        /// Assigns Self first, then Start, then VarEnd, and validates the finished range.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpPoolRange");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IpPoolRange();
            if (_SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (_StartSpecified)
            {
                result.Start = this.Start;
            }
            if (_EndSpecified)
            {
                result.VarEnd = this.VarEnd;
            }
            // Any failure from Validate stops the command before a range object is written.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage),"",ErrorCategory.InvalidArgument,r));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }

    /// <summary>
    /// Registers Initialize-IPProtocolServiceEntry. ProtocolNumber is the only mandatory parameter,
    /// and the other eight are optional.
    /// </summary>
    [Cmdlet("Initialize", "IPProtocolServiceEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPProtocolServiceEntry))]
    public class InitializeIPProtocolServiceEntry : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// An unsigned type: a negative number fails binding, but no upper bound is applied in this
        /// class, so a value such as 300 reaches Validate unchanged.
        /// </summary>
        private ulong _ProtocolNumber;
        private bool _ProtocolNumberSpecified;

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }

            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        /// <summary>
        /// Mandatory: PowerShell prompts for or rejects a missing protocol number before
        /// ProcessRecord.
        /// </summary>
        [Parameter(Mandatory=true)]
        public ulong ProtocolNumber
        {
            get
            {
                return this._ProtocolNumber;
            }

            set
            {
                this._ProtocolNumber = value;
                this._ProtocolNumberSpecified = true;
            }
        }

        /// <summary>
        /// Copies the nine flagged values in field order, then validates and writes the entry.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPProtocolServiceEntry");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPProtocolServiceEntry();
            if (_DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (_SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (_IdSpecified)
            {
                result.Id = this.Id;
            }
            // In a normal call this copy always happens because the parameter is mandatory. A
            // bound 0 is assigned like any other number.
            if (_ProtocolNumberSpecified)
            {
                result.ProtocolNumber = this.ProtocolNumber;
            }
            // Validation sees the entry only after every supplied value is set, so an out-of-range
            // ProtocolNumber is reported together with any other failure.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage),"",ErrorCategory.InvalidArgument,r));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }

    /// <summary>
    /// Registers Initialize-IPReputationSiteMapping. EnableAutoDownload and SitePath are mandatory,
    /// and the other eight parameters are optional.
    /// </summary>
    [Cmdlet("Initialize", "IPReputationSiteMapping", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPReputationSiteMapping))]
    public class InitializeIPReputationSiteMapping : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _EnableAutoDownload;
        private bool _EnableAutoDownloadSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// The site path is kept as a plain string. Its format is not checked in this class.
        /// </summary>
        private string _SitePath;
        private bool _SitePathSpecified;

        [Parameter(Mandatory=false)]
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

        /// <summary>
        /// A mandatory bool rather than a switch: the caller must give $true or $false. Naming the
        /// parameter without a value fails binding with a missing-argument error.
        /// </summary>
        [Parameter(Mandatory=true)]
        public bool EnableAutoDownload
        {
            get
            {
                return this._EnableAutoDownload;
            }

            set
            {
                this._EnableAutoDownload = value;
                this._EnableAutoDownloadSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }

            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        /// <summary>
        /// Mandatory: missing SitePath stops the call during binding.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string SitePath
        {
            get
            {
                return this._SitePath;
            }

            set
            {
                this._SitePath = value;
                this._SitePathSpecified = true;
            }
        }

        /// <summary>
        /// Copies ten guarded values, then runs the shared validate and report sequence.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPReputationSiteMapping");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPReputationSiteMapping();
            if (_DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            // Because the parameter is mandatory, false from -EnableAutoDownload $false is
            // assigned explicitly rather than left to the model's own initial state.
            if (_EnableAutoDownloadSpecified)
            {
                result.EnableAutoDownload = this.EnableAutoDownload;
            }
            if (_SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (_IdSpecified)
            {
                result.Id = this.Id;
            }
            if (_SitePathSpecified)
            {
                result.SitePath = this.SitePath;
            }
            // Only after both mandatory values and any optional ones are on the model does
            // validation run. Each failure is then written before the single terminating throw.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage),"",ErrorCategory.InvalidArgument,r));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }

    /// <summary>
    /// Registers Initialize-IPSecVpnDpdProfile. Every parameter is optional, so a call with no
    /// arguments builds a profile with no property assigned and leaves acceptance to Validate.
    /// </summary>
    [Cmdlet("Initialize", "IPSecVpnDpdProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnDpdProfile))]
    public class InitializeIPSecVpnDpdProfile : PSCmdlet
    {
        /// <summary>
        /// The field's type is an enum nested in the model class. PowerShell converts a string
        /// argument to it by name without regard to case. An unknown name fails binding and lists
        /// the allowed names.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnDpdProfile.DpdProbeModeEnum _DpdProbeMode;
        private bool _DpdProbeModeSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// RetryCount and DpdProbeInterval are signed longs, so negative numbers bind without
        /// error. Any range rule comes from Validate, not from this class.
        /// </summary>
        private long _RetryCount;
        private bool _RetryCountSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// A bool, not a switch, so -Enabled takes an explicit value. -Enabled $false is assigned,
        /// while omitting the parameter leaves the model untouched.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private long _DpdProbeInterval;
        private bool _DpdProbeIntervalSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnDpdProfile.DpdProbeModeEnum DpdProbeMode
        {
            get
            {
                return this._DpdProbeMode;
            }

            set
            {
                this._DpdProbeMode = value;
                this._DpdProbeModeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public long RetryCount
        {
            get
            {
                return this._RetryCount;
            }

            set
            {
                this._RetryCount = value;
                this._RetryCountSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }

            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }

            set
            {
                this._Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
        public long DpdProbeInterval
        {
            get
            {
                return this._DpdProbeInterval;
            }

            set
            {
                this._DpdProbeInterval = value;
                this._DpdProbeIntervalSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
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

        [Parameter(Mandatory=false)]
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

        /// <summary>
        /// Copies up to twelve flagged values in field order, then validates and writes the
        /// profile.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnDpdProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnDpdProfile();
            // The backing field starts at the enum's zero value. The flag is therefore the only
            // way to tell an omitted mode from one explicitly bound to that value.
            if (_DpdProbeModeSpecified)
            {
                result.DpdProbeMode = this.DpdProbeMode;
            }
            if (_DescriptionSpecified)
            {
                result.Description = this.Description;
            }
            if (_SelfSpecified)
            {
                result.Self = this.Self;
            }
            if (_RetryCountSpecified)
            {
                result.RetryCount = this.RetryCount;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = this.DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = this.Tags;
            }
            if (_EnabledSpecified)
            {
                result.Enabled = this.Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = this.ResourceType;
            }
            // A bound 0 or negative interval is copied as given. The guard tests only whether the
            // parameter was bound.
            if (_DpdProbeIntervalSpecified)
            {
                result.DpdProbeInterval = this.DpdProbeInterval;
            }
            if (_RevisionSpecified)
            {
                result.Revision = this.Revision;
            }
            if (_IdSpecified)
            {
                result.Id = this.Id;
            }
            // Runs once all supplied settings are on the profile, so every failure is reported
            // together in one pass.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var r in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(r.ErrorMessage),"",ErrorCategory.InvalidArgument,r));
                }
                throw new System.ArgumentException();
            }
            // Reached only when validation returned null or an empty sequence. Exactly one profile
            // is written per ProcessRecord call.
            WriteObject(result);
        }
    }
}
