/*
 * Defines PowerShell cmdlets that each build one binding model object from named parameters, check
 * it with the model's own Validate method, and write it to the pipeline. Every parameter has a
 * backing field and a boolean flag that its setter raises. ProcessRecord therefore copies onto a
 * freshly constructed model only the values the caller actually bound, and everything else stays
 * as the model's constructor set it. If Validate returns any results, each becomes a
 * non-terminating error and a terminating ArgumentException follows, so only a model with no
 * results reaches WriteObject. The cmdlet classes share no state with one another.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using System.Collections;

using VL = EvteTo.Binding.OpenApi.Model.Validation;

using BNP = EvteTo.Bindings.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    /// <summary>
    /// Exposed as Initialize-Ipv6AssignmentSpec. ConfirmImpact.None means PowerShell never asks for
    /// confirmation, and OutputType only advertises the result type to tooling such as tab
    /// completion.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Ipv6AssignmentSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.Ipv6AssignmentSpec))]
    public class InitializeIpv6AssignmentSpec : PSCmdlet
    {
        

        #region Parameters

        #region ResourceType
        
        /// <summary>
        /// Until the setter runs, this holds the enum's default value. That is why the flag, and
        /// not this field, decides whether anything reaches the model.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Ipv6AssignmentSpec.ResourceTypeEnum _ResourceType;
        
        /// <summary>
        /// Mandatory, so PowerShell prompts for or rejects a missing value before ProcessRecord
        /// runs. A string argument is converted to an enum member by name, and an unknown name
        /// fails at binding, not in Validate.
        /// </summary>
        [Parameter(
            Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Ipv6AssignmentSpec.ResourceTypeEnum ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                // Raising the flag in the setter records that the caller supplied a value, even
                // one equal to the enum's default.
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        
        /// <summary>
        /// Starts false in each new cmdlet instance, only the setter above sets it, and nothing in
        /// this class clears it again.
        /// </summary>
        private bool _ResourceTypeSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// PowerShell calls this once per input record, or once when nothing is piped. The model is
        /// created anew on each call, so no output object is shared between calls.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug. It names the types
            // involved and no parameter values.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Ipv6AssignmentSpec");
            BNP.Model.Ipv6AssignmentSpec instance = new BNP.Model.Ipv6AssignmentSpec();
            // Guarding on the flag keeps an unbound field from overwriting whatever the model's
            // constructor put in ResourceType.
            if (_ResourceTypeSpecified)
            {
                instance.ResourceType = ResourceType;
            }

            {
                // A null or empty sequence means the object passed. The sequence is enumerated
                // once by Any and again by the loop below.
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        // Each result becomes its own non-terminating error with category
                        // InvalidArgument and the result as target object, so the caller sees
                        // every message, not just the first. The error id is an empty string.
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    // Thrown only after all messages are written. It terminates the cmdlet, so
                    // WriteObject below is never reached for an object that produced results. The
                    // exception carries no message of its own; the details are in the records
                    // written above.
                    throw new System.ArgumentException();
                }
            }

            // Emits the validated model as the single output of this ProcessRecord call.
            WriteObject(instance);
        }
    }

    /// <summary>
    /// Builds an Ipv6DadProfile. Every parameter is optional, so a call with no arguments still
    /// constructs and validates a model that carries only its constructor's values.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Ipv6DadProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.Ipv6DadProfile))]
    public class InitializeIpv6DadProfile : PSCmdlet
    {
        

        #region Parameters

        #region Description
        
        private string _Description;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _DescriptionSpecified = false;
        
        
        #endregion

        #region Self
        
        /// <summary>
        /// Takes an already built SelfResourceLink object. This cmdlet passes it on without
        /// inspecting it.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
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
        
        private bool _SelfSpecified = false;
        
        
        #endregion

        #region NsRetries
        
        /// <summary>
        /// A ulong field defaults to 0, so without the flag an explicit 0 could not be told apart
        /// from an omitted value. With -NsRetries 0 the flag is set and 0 is copied, while omitting
        /// the parameter leaves the model's own value. A negative argument fails the conversion to
        /// ulong at binding.
        /// </summary>
        private ulong _NsRetries;
        
        [Parameter(
            Mandatory = false)]
        public ulong NsRetries
        {
            get
            {
                return _NsRetries;
            }

            set
            {
                _NsRetries = value;
                _NsRetriesSpecified = true;
            }
        }
        
        private bool _NsRetriesSpecified = false;
        
        
        #endregion

        #region DisplayName
        
        private string _DisplayName;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _DisplayNameSpecified = false;
        
        
        #endregion

        #region Children
        
        /// <summary>
        /// An empty list still raises the flag and is assigned to the model, which differs from
        /// leaving the parameter out, where Children is never touched.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        
        [Parameter(
            Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }

            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        
        private bool _ChildrenSpecified = false;
        
        
        #endregion

        #region Tags
        
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        
        [Parameter(
            Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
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
        
        private bool _TagsSpecified = false;
        
        
        #endregion

        #region ResourceType
        
        /// <summary>
        /// Here ResourceType is a plain string, unlike the enum-typed parameter of
        /// Initialize-Ipv6AssignmentSpec. Any text passes binding, and whether it is accepted is
        /// decided only by the model's Validate.
        /// </summary>
        private string _ResourceType;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _ResourceTypeSpecified = false;
        
        
        #endregion

        #region Revision
        
        /// <summary>
        /// Because the flag is kept separately, -Revision 0 is copied like any other value, even
        /// though 0 is also the field's default.
        /// </summary>
        private int _Revision;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _RevisionSpecified = false;
        
        
        #endregion

        #region DadMode
        
        /// <summary>
        /// Optional enum: if omitted, the field's default member is never copied and the model
        /// keeps whatever DadMode its constructor gave it.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Ipv6DadProfile.DadModeEnum _DadMode;
        
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Ipv6DadProfile.DadModeEnum DadMode
        {
            get
            {
                return _DadMode;
            }

            set
            {
                _DadMode = value;
                _DadModeSpecified = true;
            }
        }
        
        private bool _DadModeSpecified = false;
        
        
        #endregion

        #region Id
        
        private string _Id;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _IdSpecified = false;
        
        
        #endregion

        #region WaitTime
        
        /// <summary>
        /// Same pattern as NsRetries: 0 is copied only when passed explicitly, and a negative
        /// number is refused when PowerShell converts it to ulong.
        /// </summary>
        private ulong _WaitTime;
        
        [Parameter(
            Mandatory = false)]
        public ulong WaitTime
        {
            get
            {
                return _WaitTime;
            }

            set
            {
                _WaitTime = value;
                _WaitTimeSpecified = true;
            }
        }
        
        private bool _WaitTimeSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// Copies the eleven parameters one at a time, each only if its flag is set. For example,
        /// -DisplayName 'x' -WaitTime 2 sets exactly DisplayName and WaitTime and leaves the other
        /// nine model properties as constructed.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Ipv6DadProfile");
            BNP.Model.Ipv6DadProfile instance = new BNP.Model.Ipv6DadProfile();
            if (_DescriptionSpecified)
            {
                instance.Description = Description;
            }
            if (_SelfSpecified)
            {
                instance.Self = Self;
            }
            if (_NsRetriesSpecified)
            {
                instance.NsRetries = NsRetries;
            }
            if (_DisplayNameSpecified)
            {
                instance.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                instance.Children = Children;
            }
            if (_TagsSpecified)
            {
                instance.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                instance.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                instance.Revision = Revision;
            }
            if (_DadModeSpecified)
            {
                instance.DadMode = DadMode;
            }
            if (_IdSpecified)
            {
                instance.Id = Id;
            }
            if (_WaitTimeSpecified)
            {
                instance.WaitTime = WaitTime;
            }
            {
                // Validate runs only after every flagged value has been copied, so it sees the
                // complete object rather than a partly filled one.
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    throw new System.ArgumentException();
                }
            }

            WriteObject(instance);
        }
    }

    /// <summary>
    /// Builds IPv6DiscoveryOptions. This is the only cmdlet in this file with a parameter that
    /// accepts pipeline input.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPv6DiscoveryOptions", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.IPv6DiscoveryOptions))]
    public class InitializeIPv6DiscoveryOptions : PSCmdlet
    {
        

        #region Parameters

        #region NdSnoopingConfig
        
        private EvteTo.Bindings.Nsx.Policy.Model.NdSnoopingConfig _NdSnoopingConfig;
        
        /// <summary>
        /// ValueFromPipeline binds each piped NdSnoopingConfig before its own ProcessRecord call.
        /// For example, piping three configs gives three calls and three output objects, each
        /// carrying the two Boolean parameters as bound once on the command line. After the first
        /// piped object the flag stays true and later objects overwrite the field.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.NdSnoopingConfig NdSnoopingConfig
        {
            get
            {
                return _NdSnoopingConfig;
            }

            set
            {
                _NdSnoopingConfig = value;
                _NdSnoopingConfigSpecified = true;
            }
        }
        
        private bool _NdSnoopingConfigSpecified = false;
        
        
        #endregion

        #region DhcpSnoopingV6Enabled
        
        /// <summary>
        /// A Boolean rather than a switch, so the caller writes -DhcpSnoopingV6Enabled $true or
        /// $false. Passing $false raises the flag and copies false, whereas omitting the parameter
        /// copies nothing.
        /// </summary>
        private Boolean _DhcpSnoopingV6Enabled;
        
        [Parameter(
            Mandatory = false)]
        public Boolean DhcpSnoopingV6Enabled
        {
            get
            {
                return _DhcpSnoopingV6Enabled;
            }

            set
            {
                _DhcpSnoopingV6Enabled = value;
                _DhcpSnoopingV6EnabledSpecified = true;
            }
        }
        
        private bool _DhcpSnoopingV6EnabledSpecified = false;
        
        
        #endregion

        #region VmtoolsV6Enabled
        
        /// <summary>
        /// Same shape as DhcpSnoopingV6Enabled: an explicit $false is distinct from leaving the
        /// parameter out.
        /// </summary>
        private Boolean _VmtoolsV6Enabled;
        
        [Parameter(
            Mandatory = false)]
        public Boolean VmtoolsV6Enabled
        {
            get
            {
                return _VmtoolsV6Enabled;
            }

            set
            {
                _VmtoolsV6Enabled = value;
                _VmtoolsV6EnabledSpecified = true;
            }
        }
        
        private bool _VmtoolsV6EnabledSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// Runs per piped config, or once if nothing is piped. A new model is built each time, so
        /// outputs never share an instance, although all of them receive the same command-line
        /// Boolean values.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPv6DiscoveryOptions");
            BNP.Model.IPv6DiscoveryOptions instance = new BNP.Model.IPv6DiscoveryOptions();
            if (_VmtoolsV6EnabledSpecified)
            {
                instance.VmtoolsV6Enabled = VmtoolsV6Enabled;
            }

            if (_NdSnoopingConfigSpecified)
            {
                instance.NdSnoopingConfig = NdSnoopingConfig;
            }

            if (_DhcpSnoopingV6EnabledSpecified)
            {
                instance.DhcpSnoopingV6Enabled = DhcpSnoopingV6Enabled;
            }

            {
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    // Throwing here ends the whole invocation, so configs piped after one that
                    // failed validation are not processed, and none of them is written.
                    throw new System.ArgumentException();
                }
            }

            WriteObject(instance);
        }
    }

    /// <summary>
    /// Builds an Ipv6Header from two address strings and two unsigned numeric fields, all of them
    /// optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Ipv6Header", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.Ipv6Header))]
    public class InitializeIpv6Header : PSCmdlet
    {
        

        #region Parameters

        #region HopLimit
        
        /// <summary>
        /// UInt64, so PowerShell refuses a negative argument at binding. This cmdlet enforces no
        /// range narrower than UInt64.
        /// </summary>
        private UInt64 _HopLimit;
        
        [Parameter(
            Mandatory = false)]
        public UInt64 HopLimit
        {
            get
            {
                return _HopLimit;
            }

            set
            {
                _HopLimit = value;
                _HopLimitSpecified = true;
            }
        }
        
        private bool _HopLimitSpecified = false;
        
        
        #endregion

        #region DstIp
        
        /// <summary>
        /// Taken as text with no address parsing here. A malformed address reaches the model
        /// unchanged, and only its Validate can report it.
        /// </summary>
        private string _DstIp;
        
        [Parameter(
            Mandatory = false)]
        public string DstIp
        {
            get
            {
                return _DstIp;
            }

            set
            {
                _DstIp = value;
                _DstIpSpecified = true;
            }
        }
        
        private bool _DstIpSpecified = false;
        
        
        #endregion

        #region NextHeader
        
        /// <summary>
        /// Same numeric rules as HopLimit: unsigned at binding, and no narrower range is enforced
        /// in this cmdlet.
        /// </summary>
        private UInt64 _NextHeader;
        
        [Parameter(
            Mandatory = false)]
        public UInt64 NextHeader
        {
            get
            {
                return _NextHeader;
            }

            set
            {
                _NextHeader = value;
                _NextHeaderSpecified = true;
            }
        }
        
        private bool _NextHeaderSpecified = false;
        
        
        #endregion

        #region SrcIp
        
        private string _SrcIp;
        
        [Parameter(
            Mandatory = false)]
        public string SrcIp
        {
            get
            {
                return _SrcIp;
            }

            set
            {
                _SrcIp = value;
                _SrcIpSpecified = true;
            }
        }
        
        private bool _SrcIpSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// Builds the header from the flagged fields only. -HopLimit 0 puts 0 on the model, while
        /// leaving HopLimit out keeps the model's own value, because the flag rather than the
        /// number decides the copy.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Ipv6Header");
            BNP.Model.Ipv6Header instance = new BNP.Model.Ipv6Header();
            if (_DstIpSpecified)
            {
                instance.DstIp = DstIp;
            }

            if (_HopLimitSpecified)
            {
                instance.HopLimit = HopLimit;
            }

            if (_SrcIpSpecified)
            {
                instance.SrcIp = SrcIp;
            }

            if (_NextHeaderSpecified)
            {
                instance.NextHeader = NextHeader;
            }

            {
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    throw new System.ArgumentException();
                }
            }

            WriteObject(instance);
        }
    }

    /// <summary>
    /// Builds an Ipv6MacPair. Ipv6 is required and Mac is optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Ipv6MacPair", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.Ipv6MacPair))]
    public class InitializeIpv6MacPair : PSCmdlet
    {
        

        #region Parameters

        #region Ipv6
        
        private string _Ipv6;
        
        /// <summary>
        /// Mandatory string parameters reject $null and an empty string by default, and no
        /// AllowEmptyString or AllowNull attribute is given. So in a completed call Ipv6 holds
        /// non-empty text and its flag is set.
        /// </summary>
        [Parameter(
            Mandatory = true)]
        public string Ipv6
        {
            get
            {
                return _Ipv6;
            }

            set
            {
                _Ipv6 = value;
                _Ipv6Specified = true;
            }
        }
        
        private bool _Ipv6Specified = false;
        
        
        #endregion

        #region Mac
        
        private string _Mac;
        
        /// <summary>
        /// Optional: without it the pair carries only the address, and Mac stays as the model's
        /// constructor left it.
        /// </summary>
        [Parameter(
            Mandatory = false)]
        public string Mac
        {
            get
            {
                return _Mac;
            }

            set
            {
                _Mac = value;
                _MacSpecified = true;
            }
        }
        
        private bool _MacSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// Both values are copied under their flags before validation. In a normal invocation the
        /// Ipv6 branch always runs because the parameter is mandatory.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Ipv6MacPair");
            BNP.Model.Ipv6MacPair instance = new BNP.Model.Ipv6MacPair();
            if (_Ipv6Specified)
            {
                instance.Ipv6 = Ipv6;
            }

            if (_MacSpecified)
            {
                instance.Mac = Mac;
            }

            {
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    throw new System.ArgumentException();
                }
            }

            WriteObject(instance);
        }
    }

    /// <summary>
    /// Builds an Ipv6NdraProfile from fourteen parameters, of which only RaConfig and RaMode are
    /// mandatory.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Ipv6NdraProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.Ipv6NdraProfile))]
    public class InitializeIpv6NdraProfile : PSCmdlet
    {
        

        #region Parameters

        #region Description
        
        private string _Description;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _DescriptionSpecified = false;
        
        
        #endregion

        #region NdraAdvertisedRoute
        
        /// <summary>
        /// Takes a list of already built NDRAAdvertisedRoute objects. An empty list is still
        /// flagged and assigned, as distinct from omitting the parameter.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.NDRAAdvertisedRoute> _NdraAdvertisedRoute;
        
        [Parameter(
            Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.NDRAAdvertisedRoute> NdraAdvertisedRoute
        {
            get
            {
                return _NdraAdvertisedRoute;
            }

            set
            {
                _NdraAdvertisedRoute = value;
                _NdraAdvertisedRouteSpecified = true;
            }
        }
        
        private bool _NdraAdvertisedRouteSpecified = false;
        
        
        #endregion

        #region Self
        
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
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
        
        private bool _SelfSpecified = false;
        
        
        #endregion

        #region DnsConfig
        
        /// <summary>
        /// Takes an already built RaDNSConfig. This cmdlet only forwards it to the model.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.RaDNSConfig _DnsConfig;
        
        [Parameter(
            Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.RaDNSConfig DnsConfig
        {
            get
            {
                return _DnsConfig;
            }

            set
            {
                _DnsConfig = value;
                _DnsConfigSpecified = true;
            }
        }
        
        private bool _DnsConfigSpecified = false;
        
        
        #endregion

        #region DisplayName
        
        private string _DisplayName;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _DisplayNameSpecified = false;
        
        
        #endregion

        #region Children
        
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        
        [Parameter(
            Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }

            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        
        private bool _ChildrenSpecified = false;
        
        
        #endregion

        #region Tags
        
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        
        [Parameter(
            Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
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
        
        private bool _TagsSpecified = false;
        
        
        #endregion

        #region RetransmitInterval
        
        /// <summary>
        /// ulong, so negatives fail at binding, and an explicit 0 is copied because the flag, not
        /// the value, gates the assignment.
        /// </summary>
        private ulong _RetransmitInterval;
        
        [Parameter(
            Mandatory = false)]
        public ulong RetransmitInterval
        {
            get
            {
                return _RetransmitInterval;
            }

            set
            {
                _RetransmitInterval = value;
                _RetransmitIntervalSpecified = true;
            }
        }
        
        private bool _RetransmitIntervalSpecified = false;
        
        
        #endregion

        #region ReachableTimer
        
        /// <summary>
        /// Same rules as RetransmitInterval: unsigned conversion at binding, and 0 is copied only
        /// when passed explicitly.
        /// </summary>
        private ulong _ReachableTimer;
        
        [Parameter(
            Mandatory = false)]
        public ulong ReachableTimer
        {
            get
            {
                return _ReachableTimer;
            }

            set
            {
                _ReachableTimer = value;
                _ReachableTimerSpecified = true;
            }
        }
        
        private bool _ReachableTimerSpecified = false;
        
        
        #endregion

        #region ResourceType
        
        private string _ResourceType;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _ResourceTypeSpecified = false;
        
        
        #endregion

        #region RaConfig
        
        private EvteTo.Bindings.Nsx.Policy.Model.RAConfig _RaConfig;
        
        /// <summary>
        /// Mandatory reference parameter: PowerShell refuses $null for it by default and no
        /// AllowNull attribute is given, so a completed call always binds an actual RAConfig
        /// object.
        /// </summary>
        [Parameter(
            Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.RAConfig RaConfig
        {
            get
            {
                return _RaConfig;
            }

            set
            {
                _RaConfig = value;
                _RaConfigSpecified = true;
            }
        }
        
        private bool _RaConfigSpecified = false;
        
        
        #endregion

        #region Revision
        
        private int _Revision;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _RevisionSpecified = false;
        
        
        #endregion

        #region RaMode
        
        private EvteTo.Bindings.Nsx.Policy.Model.Ipv6NdraProfile.RaModeEnum _RaMode;
        
        /// <summary>
        /// Mandatory enum: the value must name a RaModeEnum member or binding fails before
        /// ProcessRecord runs.
        /// </summary>
        [Parameter(
            Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Ipv6NdraProfile.RaModeEnum RaMode
        {
            get
            {
                return _RaMode;
            }

            set
            {
                _RaMode = value;
                _RaModeSpecified = true;
            }
        }
        
        private bool _RaModeSpecified = false;
        
        
        #endregion

        #region Id
        
        private string _Id;
        
        [Parameter(
            Mandatory = false)]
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
        
        private bool _IdSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// Copies only flagged values. For example, -RaConfig $c -RaMode &lt;member&gt; -Revision 3
        /// sets those three properties, and the other eleven keep their constructor values.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Ipv6NdraProfile");
            BNP.Model.Ipv6NdraProfile instance = new BNP.Model.Ipv6NdraProfile();
            if (_DescriptionSpecified)
            {
                instance.Description = Description;
            }
            if (_NdraAdvertisedRouteSpecified)
            {
                instance.NdraAdvertisedRoute = NdraAdvertisedRoute;
            }
            if (_SelfSpecified)
            {
                instance.Self = Self;
            }
            if (_DnsConfigSpecified)
            {
                instance.DnsConfig = DnsConfig;
            }
            if (_DisplayNameSpecified)
            {
                instance.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                instance.Children = Children;
            }
            if (_TagsSpecified)
            {
                instance.Tags = Tags;
            }
            if (_RetransmitIntervalSpecified)
            {
                instance.RetransmitInterval = RetransmitInterval;
            }
            if (_ReachableTimerSpecified)
            {
                instance.ReachableTimer = ReachableTimer;
            }
            if (_ResourceTypeSpecified)
            {
                instance.ResourceType = ResourceType;
            }
            if (_RaConfigSpecified)
            {
                instance.RaConfig = RaConfig;
            }
            if (_RevisionSpecified)
            {
                instance.Revision = Revision;
            }
            if (_RaModeSpecified)
            {
                instance.RaMode = RaMode;
            }
            if (_IdSpecified)
            {
                instance.Id = Id;
            }
            {
                // Validation runs on the fully assembled profile, including the two mandatory
                // values that binding has already guaranteed to be present.
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    // Stops the cmdlet once every validation message has been written, so an
                    // invalid profile is never emitted.
                    throw new System.ArgumentException();
                }
            }

            WriteObject(instance);
        }
    }

    /// <summary>
    /// Builds an IPv6Subnet from a mandatory address list and a mandatory prefix length.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPv6Subnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.IPv6Subnet))]
    public class InitializeIPv6Subnet : PSCmdlet
    {
        

        #region Parameters

        #region IpAddresses
        
        private System.Collections.Generic.List<string> _IpAddresses;
        
        /// <summary>
        /// PowerShell rejects $null and an empty array for a mandatory collection parameter unless
        /// AllowEmptyCollection is set, and it is not set here. The list therefore holds at least
        /// one element, and each element is a string that is not parsed as an address here.
        /// </summary>
        [Parameter(
            Mandatory = true)]
        public System.Collections.Generic.List<string> IpAddresses
        {
            get
            {
                return _IpAddresses;
            }

            set
            {
                _IpAddresses = value;
                _IpAddressesSpecified = true;
            }
        }
        
        private bool _IpAddressesSpecified = false;
        
        
        #endregion

        #region PrefixLength
        
        /// <summary>
        /// Signed long, so a negative number binds without error. For example, -PrefixLength -1
        /// reaches the model as -1, and any range check is left to the model's Validate.
        /// </summary>
        private long _PrefixLength;
        
        [Parameter(
            Mandatory = true)]
        public long PrefixLength
        {
            get
            {
                return _PrefixLength;
            }

            set
            {
                _PrefixLength = value;
                _PrefixLengthSpecified = true;
            }
        }
        
        private bool _PrefixLengthSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// Both parameters are mandatory, so in a normal invocation both flags are set and both
        /// assignments run before Validate.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPv6Subnet");
            BNP.Model.IPv6Subnet instance = new BNP.Model.IPv6Subnet();
            if (_PrefixLengthSpecified)
            {
                instance.PrefixLength = PrefixLength;
            }

            if (_IpAddressesSpecified)
            {
                instance.IpAddresses = IpAddresses;
            }

            {
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    throw new System.ArgumentException();
                }
            }

            WriteObject(instance);
        }
    }

    /// <summary>
    /// Builds an IssuerSerialNumber from an optional issuer string and an optional list of
    /// serial-number strings.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IssuerSerialNumber", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.IssuerSerialNumber))]
    public class InitializeIssuerSerialNumber : PSCmdlet
    {
        

        #region Parameters

        #region Issuer
        
        private string _Issuer;
        
        [Parameter(
            Mandatory = false)]
        public string Issuer
        {
            get
            {
                return _Issuer;
            }

            set
            {
                _Issuer = value;
                _IssuerSpecified = true;
            }
        }
        
        private bool _IssuerSpecified = false;
        
        
        #endregion

        #region SerialNumbers
        
        /// <summary>
        /// Serial numbers stay strings, so whatever formatting the caller uses passes through this
        /// cmdlet unchanged.
        /// </summary>
        private List<string> _SerialNumbers;
        
        [Parameter(
            Mandatory = false)]
        public List<string> SerialNumbers
        {
            get
            {
                return _SerialNumbers;
            }

            set
            {
                _SerialNumbers = value;
                _SerialNumbersSpecified = true;
            }
        }
        
        private bool _SerialNumbersSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// Either value may be absent. With no arguments, the model is validated with only its
        /// constructor's values.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IssuerSerialNumber");
            BNP.Model.IssuerSerialNumber instance = new BNP.Model.IssuerSerialNumber();
            if (_SerialNumbersSpecified)
            {
                instance.SerialNumbers = SerialNumbers;
            }

            if (_IssuerSpecified)
            {
                instance.Issuer = Issuer;
            }

            {
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    throw new System.ArgumentException();
                }
            }

            WriteObject(instance);
        }
    }

    /// <summary>
    /// Builds a KeyStoreInfo from four optional strings.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "KeyStoreInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(BNP.Model.KeyStoreInfo))]
    public class InitializeKeyStoreInfo : PSCmdlet
    {
        

        #region Parameters

        #region Keystore
        
        private string _Keystore;
        
        [Parameter(
            Mandatory = false)]
        public string Keystore
        {
            get
            {
                return _Keystore;
            }

            set
            {
                _Keystore = value;
                _KeystoreSpecified = true;
            }
        }
        
        private bool _KeystoreSpecified = false;
        
        
        #endregion

        #region KeystoreAlias
        
        private string _KeystoreAlias;
        
        [Parameter(
            Mandatory = false)]
        public string KeystoreAlias
        {
            get
            {
                return _KeystoreAlias;
            }

            set
            {
                _KeystoreAlias = value;
                _KeystoreAliasSpecified = true;
            }
        }
        
        private bool _KeystoreAliasSpecified = false;
        
        
        #endregion

        #region KeystorePhrase
        
        /// <summary>
        /// Bound as an ordinary string parameter and copied to the model as is. This cmdlet neither
        /// masks nor transforms it.
        /// </summary>
        private string _KeystorePhrase;
        
        [Parameter(
            Mandatory = false)]
        public string KeystorePhrase
        {
            get
            {
                return _KeystorePhrase;
            }

            set
            {
                _KeystorePhrase = value;
                _KeystorePhraseSpecified = true;
            }
        }
        
        private bool _KeystorePhraseSpecified = false;
        
        
        #endregion

        #region Truststore
        
        private string _Truststore;
        
        [Parameter(
            Mandatory = false)]
        public string Truststore
        {
            get
            {
                return _Truststore;
            }

            set
            {
                _Truststore = value;
                _TruststoreSpecified = true;
            }
        }
        
        private bool _TruststoreSpecified = false;
        
        
        #endregion

        #endregion

        /// <summary>
        /// Copies each of the four strings only when its flag is set. An explicitly passed empty
        /// string is copied, because the flag is raised regardless of the value.
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug message prints only the type names, so none of the four bound strings
            // appear in debug output.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.KeyStoreInfo");
            BNP.Model.KeyStoreInfo instance = new BNP.Model.KeyStoreInfo();
            if (_KeystoreSpecified)
            {
                instance.Keystore = Keystore;
            }

            if (_KeystoreAliasSpecified)
            {
                instance.KeystoreAlias = KeystoreAlias;
            }

            if (_TruststoreSpecified)
            {
                instance.Truststore = Truststore;
            }

            if (_KeystorePhraseSpecified)
            {
                instance.KeystorePhrase = KeystorePhrase;
            }

            {
                IEnumerable<VL.IValidationResult> errors = instance.Validate();
                if (errors != null && errors.Any())
                {
                    foreach(var error in errors)
                    {
                        WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(error.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            error)
                        );
                    }
                    // Terminates after all validation messages are written, so no KeyStoreInfo is
                    // emitted when Validate returns any results.
                    throw new System.ArgumentException();
                }
            }

            WriteObject(instance);
        }
    }
}
