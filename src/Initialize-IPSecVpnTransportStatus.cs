/*
 * Builds PowerShell cmdlets that each create one model object from the
 * EvteTo.Bindings.Nsx.Policy.Model types, fill it from the parameters the caller bound, validate
 * it and write it to the pipeline. Every parameter is backed by a private field and a Specified
 * flag that only its setter raises. ProcessRecord copies a value into the model only when that
 * flag is set, so an omitted parameter leaves the model's own initial value in place. After
 * filling, each cmdlet calls Validate on the model. A null or empty result lets the object
 * through, while any entries are each written as non-terminating errors followed by a terminating
 * ArgumentException, so nothing is emitted. Two cmdlets bind no parameters and only validate and
 * emit a freshly constructed object.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// SessionStatus accepts pipeline input, so ProcessRecord runs once per piped object. Piping
    /// three session status objects yields three transport status objects, all carrying the same
    /// ResourceType bound once on the command line.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPSecVpnTransportStatus")]
    [OutputType(typeof(IPSecVpnTransportStatus))]
    public class InitializeIPSecVpnTransportStatus : PSCmdlet
    {
        /// <summary>
        /// The flag, not a null check, records whether the parameter was bound. It is never
        /// cleared, so once a pipeline value has arrived it stays true for later records.
        /// </summary>
        private IPSecVpnSessionStatusNsxT _SessionStatus;
        private bool _SessionStatusSpecified;
        private L2VPNSessionTransportTunnelStatus.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Bound either by name or from the pipeline. Each piped item passes through the setter,
        /// which raises the flag again before that record's ProcessRecord call.
        /// </summary>
        [Parameter(Mandatory=false, ValueFromPipeline=true)]
        public IPSecVpnSessionStatusNsxT SessionStatus {
            get { return _SessionStatus; }
            set { _SessionStatus = value; this._SessionStatusSpecified = true; }
        }
        /// <summary>
        /// Mandatory, so PowerShell demands a value during binding before ProcessRecord can run. An
        /// enum-typed parameter also rejects names that are not members of the enum at conversion
        /// time.
        /// </summary>
        [Parameter(Mandatory=true)]
        public L2VPNSessionTransportTunnelStatus.ResourceTypeEnum ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTransportStatus");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTransportStatus();
            // ResourceType is typed by the L2VPNSessionTransportTunnelStatus class's enum.
            if (this._ResourceTypeSpecified) { result.ResourceType = this.ResourceType; }
            if (this._SessionStatusSpecified) { result.SessionStatus = this.SessionStatus; }
            // Validate is the model's own check. Its result is treated as an optional collection,
            // where null and empty both mean the object is acceptable.
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    // Each failure becomes its own ErrorRecord with category InvalidArgument and
                    // the failing result as target object. Callers therefore see every problem at
                    // once, not only the first.
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                // The throw comes only after all errors are written. It stops this record before
                // WriteObject, so an object that failed validation never reaches the pipeline.
                throw (new ArgumentException());
            }
            // Reached only when validation reported nothing; one object is written per record.
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds a tunnel interface in which only IpSubnets is mandatory. Every other property is
    /// copied only when the caller gives it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPSecVpnTunnelInterface")]
    [OutputType(typeof(IPSecVpnTunnelInterface))]
    public class InitializeIPSecVpnTunnelInterface : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;
        private List<TunnelInterfaceIPSubnet> _IpSubnets;
        private bool _IpSubnetsSpecified;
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
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; this._DescriptionSpecified = true; }
        }
        /// <summary>
        /// Mandatory without AllowEmptyCollection, so PowerShell rejects a null or empty list at
        /// binding and the setter never sees one.
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<TunnelInterfaceIPSubnet> IpSubnets {
            get { return _IpSubnets; }
            set { _IpSubnets = value; this._IpSubnetsSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; this._SelfSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; this._DisplayNameSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; this._ChildrenSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; this._TagsSpecified = true; }
        }
        /// <summary>
        /// ResourceType is a free string here, not an enum, so any text binds and only Validate can
        /// refuse it.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; this._ResourceTypeSpecified = true; }
        }
        /// <summary>
        /// With the flag, passing -Revision 0 still assigns 0 to result.Revision. Omitting the
        /// parameter skips the assignment, and the model keeps its constructed value. A value test
        /// alone could not tell these two cases apart.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; this._RevisionSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; this._IdSpecified = true; }
        }

        /// <summary>
        /// Same build, validate and emit sequence as the other commands.
        /// </summary>
        protected override void ProcessRecord() {
            // Unbound properties are skipped rather than set to null or zero, so the model's
            // defaults survive for them.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTunnelInterface");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTunnelInterface();
            if (this._DescriptionSpecified) { result.Description = this.Description; }
            if (this._IpSubnetsSpecified) { result.IpSubnets = this.IpSubnets; }
            if (this._SelfSpecified) { result.Self = this.Self; }
            if (this._DisplayNameSpecified) { result.DisplayName = this.DisplayName; }
            if (this._ChildrenSpecified) { result.Children = this.Children; }
            if (this._TagsSpecified) { result.Tags = this.Tags; }
            if (this._ResourceTypeSpecified) { result.ResourceType = this.ResourceType; }
            if (this._RevisionSpecified) { result.Revision = this.Revision; }
            if (this._IdSpecified) { result.Id = this.Id; }
            // Validation sees the merged state: the model's initial values overlaid with exactly
            // the parameters that were bound.
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw (new ArgumentException());
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds a tunnel profile with no mandatory parameter. Called with no arguments, it emits the
    /// model as constructed, provided Validate accepts it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPSecVpnTunnelProfile")]
    [OutputType(typeof(IPSecVpnTunnelProfile))]
    public class InitializeIPSecVpnTunnelProfile : PSCmdlet
    {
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
        /// The group and algorithm lists hold enum values declared on IPSecVpnTunnelProfile.
        /// PowerShell converts string arguments to those members during binding and fails on names
        /// that do not match.
        /// </summary>
        private List<IPSecVpnTunnelProfile.DhGroupsEnum> _DhGroups;
        private bool _DhGroupsSpecified;
        private bool _EnablePerfectForwardSecrecy;
        private bool _EnablePerfectForwardSecrecySpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private IPSecVpnTunnelProfile.DfPolicyEnum _DfPolicy;
        private bool _DfPolicySpecified;
        private List<IPSecVpnTunnelProfile.EncryptionAlgorithmsEnum> _EncryptionAlgorithms;
        private bool _EncryptionAlgorithmsSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private List<IPSecVpnTunnelProfile.DigestAlgorithmsEnum> _DigestAlgorithms;
        private bool _DigestAlgorithmsSpecified;
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// SaLifeTime is not range-checked in this cmdlet. Both 3600 and -1 pass unchanged to the
        /// model, so any limit can only come from Validate.
        /// </summary>
        private long _SaLifeTime;
        private bool _SaLifeTimeSpecified;

        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; this._DescriptionSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set { _Self = value; this._SelfSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { _DisplayName = value; this._DisplayNameSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children {
            get { return _Children; }
            set { _Children = value; this._ChildrenSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set { _Tags = value; this._TagsSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public List<IPSecVpnTunnelProfile.DhGroupsEnum> DhGroups {
            get { return _DhGroups; }
            set { _DhGroups = value; this._DhGroupsSpecified = true; }
        }
        /// <summary>
        /// Declared as bool rather than a switch, so the caller must supply a value such as $true
        /// or $false after the parameter name.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool EnablePerfectForwardSecrecy {
            get { return _EnablePerfectForwardSecrecy; }
            set { _EnablePerfectForwardSecrecy = value; this._EnablePerfectForwardSecrecySpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { _ResourceType = value; this._ResourceTypeSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public IPSecVpnTunnelProfile.DfPolicyEnum DfPolicy {
            get { return _DfPolicy; }
            set { _DfPolicy = value; this._DfPolicySpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public List<IPSecVpnTunnelProfile.EncryptionAlgorithmsEnum> EncryptionAlgorithms {
            get { return _EncryptionAlgorithms; }
            set { _EncryptionAlgorithms = value; this._EncryptionAlgorithmsSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public int Revision {
            get { return _Revision; }
            set { _Revision = value; this._RevisionSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public List<IPSecVpnTunnelProfile.DigestAlgorithmsEnum> DigestAlgorithms {
            get { return _DigestAlgorithms; }
            set { _DigestAlgorithms = value; this._DigestAlgorithmsSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public string Id {
            get { return _Id; }
            set { _Id = value; this._IdSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public long SaLifeTime {
            get { return _SaLifeTime; }
            set { _SaLifeTime = value; this._SaLifeTimeSpecified = true; }
        }

        /// <summary>
        /// Same build, validate and emit sequence as the other commands.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTunnelProfile");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTunnelProfile();
            if (this._DescriptionSpecified) { result.Description = this.Description; }
            if (this._SelfSpecified) { result.Self = this.Self; }
            if (this._DisplayNameSpecified) { result.DisplayName = this.DisplayName; }
            if (this._ChildrenSpecified) { result.Children = this.Children; }
            if (this._TagsSpecified) { result.Tags = this.Tags; }
            if (this._DhGroupsSpecified) { result.DhGroups = this.DhGroups; }
            // Because the guard tests the flag rather than the value, -EnablePerfectForwardSecrecy
            // $false writes an explicit false. Leaving the parameter out writes nothing.
            if (this._EnablePerfectForwardSecrecySpecified) { result.EnablePerfectForwardSecrecy = this.EnablePerfectForwardSecrecy; }
            if (this._ResourceTypeSpecified) { result.ResourceType = this.ResourceType; }
            if (this._DfPolicySpecified) { result.DfPolicy = this.DfPolicy; }
            if (this._EncryptionAlgorithmsSpecified) { result.EncryptionAlgorithms = this.EncryptionAlgorithms; }
            if (this._RevisionSpecified) { result.Revision = this.Revision; }
            if (this._DigestAlgorithmsSpecified) { result.DigestAlgorithms = this.DigestAlgorithms; }
            if (this._IdSpecified) { result.Id = this.Id; }
            // The last optional copy. From here the sequence matches the other cmdlets: validate,
            // then report errors or emit.
            if (this._SaLifeTimeSpecified) { result.SaLifeTime = this.SaLifeTime; }
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw (new ArgumentException());
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Takes no parameters, so it runs once per call. It emits a newly constructed statistics
    /// object that has only been validated, with no values set here.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPSecVpnTunnelTrafficStatistics")]
    [OutputType(typeof(IPSecVpnTunnelTrafficStatistics))]
    public class InitializeIPSecVpnTunnelTrafficStatistics : PSCmdlet
    {
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTunnelTrafficStatistics");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTunnelTrafficStatistics();
            // With nothing assigned, any validation failure here can only come from the model's
            // constructed state.
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw (new ArgumentException());
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// The noun carries a 2 suffix. Without it, this cmdlet's name would differ from the previous
    /// one only by letter case, which PowerShell command lookup treats as the same name. The model
    /// it builds, IpSecVpnTunnelTrafficStatistics, is a separate class from the IPSecVpn one above.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IpSecVpnTunnelTrafficStatistics2")]
    [OutputType(typeof(IpSecVpnTunnelTrafficStatistics))]
    public class InitializeIpSecVpnTunnelTrafficStatistics : PSCmdlet
    {
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpSecVpnTunnelTrafficStatistics");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IpSecVpnTunnelTrafficStatistics();
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw (new ArgumentException());
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds an IP subnet from a list of address strings and a prefix length, both mandatory.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPSubnet")]
    [OutputType(typeof(IPSubnet))]
    public class InitializeIPSubnet : PSCmdlet
    {
        private List<string> _IpAddresses;
        private bool _IpAddressesSpecified;
        private long _PrefixLength;
        private bool _PrefixLengthSpecified;

        /// <summary>
        /// Mandatory list, so null or empty input is refused at binding. The address strings
        /// themselves are not parsed in this cmdlet.
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<string> IpAddresses {
            get { return _IpAddresses; }
            set { _IpAddresses = value; this._IpAddressesSpecified = true; }
        }
        /// <summary>
        /// A long with no range check here. Arguments of 24 and 200 both reach the model unchanged,
        /// so any limit can only come from Validate.
        /// </summary>
        [Parameter(Mandatory=true)]
        public long PrefixLength {
            get { return _PrefixLength; }
            set { _PrefixLength = value; this._PrefixLengthSpecified = true; }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSubnet");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPSubnet();
            // Assigns PrefixLength before IpAddresses, the reverse of declaration order. Each
            // assignment has its own guard and reads only its own field.
            if (this._PrefixLengthSpecified) { result.PrefixLength = this.PrefixLength; }
            if (this._IpAddressesSpecified) { result.IpAddresses = this.IpAddresses; }
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw (new ArgumentException());
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds IPv4 discovery options in which all three parameters are optional. Called with no
    /// arguments, it emits the model as constructed.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPv4DiscoveryOptions")]
    [OutputType(typeof(IPv4DiscoveryOptions))]
    public class InitializeIPv4DiscoveryOptions : PSCmdlet
    {
        /// <summary>
        /// These bools are plain parameters, not switches, so each needs an explicit value such as
        /// $false when given.
        /// </summary>
        private bool _VmtoolsEnabled;
        private bool _VmtoolsEnabledSpecified;
        private bool _DhcpSnoopingEnabled;
        private bool _DhcpSnoopingEnabledSpecified;
        private ArpSnoopingConfig _ArpSnoopingConfig;
        private bool _ArpSnoopingConfigSpecified;

        [Parameter(Mandatory=false)]
        public bool VmtoolsEnabled {
            get { return _VmtoolsEnabled; }
            set { _VmtoolsEnabled = value; this._VmtoolsEnabledSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public bool DhcpSnoopingEnabled {
            get { return _DhcpSnoopingEnabled; }
            set { _DhcpSnoopingEnabled = value; this._DhcpSnoopingEnabledSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public ArpSnoopingConfig ArpSnoopingConfig {
            get { return _ArpSnoopingConfig; }
            set { _ArpSnoopingConfig = value; this._ArpSnoopingConfigSpecified = true; }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPv4DiscoveryOptions");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPv4DiscoveryOptions();
            // An explicit false is copied because the guard tests the Specified flag. Omitting a
            // parameter leaves the model's own value.
            if (this._VmtoolsEnabledSpecified) { result.VmtoolsEnabled = this.VmtoolsEnabled; }
            if (this._ArpSnoopingConfigSpecified) { result.ArpSnoopingConfig = this.ArpSnoopingConfig; }
            if (this._DhcpSnoopingEnabledSpecified) { result.DhcpSnoopingEnabled = this.DhcpSnoopingEnabled; }
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw (new ArgumentException());
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Builds an IPv4 header description in which every field is optional.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Ipv4Header")]
    [OutputType(typeof(Ipv4Header))]
    public class InitializeIpv4Header : PSCmdlet
    {
        /// <summary>
        /// SrcSubnetPrefixLen is a signed long, unlike the unsigned header fields below, so
        /// negative values bind and are left to Validate.
        /// </summary>
        private long _SrcSubnetPrefixLen;
        private bool _SrcSubnetPrefixLenSpecified;
        private string _DstIp;
        private bool _DstIpSpecified;
        /// <summary>
        /// Flags, Protocol and Ttl are ulong. PowerShell cannot convert a negative argument to
        /// ulong, so binding fails before ProcessRecord. Upper bounds are not checked in this
        /// cmdlet.
        /// </summary>
        private ulong _Flags;
        private bool _FlagsSpecified;
        private ulong _Protocol;
        private bool _ProtocolSpecified;
        private ulong _Ttl;
        private bool _TtlSpecified;
        private string _SrcIp;
        private bool _SrcIpSpecified;

        [Parameter(Mandatory=false)]
        public long SrcSubnetPrefixLen {
            get { return _SrcSubnetPrefixLen; }
            set { _SrcSubnetPrefixLen = value; this._SrcSubnetPrefixLenSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public string DstIp {
            get { return _DstIp; }
            set { _DstIp = value; this._DstIpSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public ulong Flags {
            get { return _Flags; }
            set { _Flags = value; this._FlagsSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public ulong Protocol {
            get { return _Protocol; }
            set { _Protocol = value; this._ProtocolSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public ulong Ttl {
            get { return _Ttl; }
            set { _Ttl = value; this._TtlSpecified = true; }
        }
        [Parameter(Mandatory=false)]
        public string SrcIp {
            get { return _SrcIp; }
            set { _SrcIp = value; this._SrcIpSpecified = true; }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Ipv4Header");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.Ipv4Header();
            // Copies follow a different order from the declarations. Each guard is independent and
            // reads only its own field and flag.
            if (this._SrcSubnetPrefixLenSpecified) { result.SrcSubnetPrefixLen = this.SrcSubnetPrefixLen; }
            if (this._FlagsSpecified) { result.Flags = this.Flags; }
            if (this._DstIpSpecified) { result.DstIp = this.DstIp; }
            if (this._ProtocolSpecified) { result.Protocol = this.Protocol; }
            if (this._TtlSpecified) { result.Ttl = this.Ttl; }
            if (this._SrcIpSpecified) { result.SrcIp = this.SrcIp; }
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw (new ArgumentException());
            }
            WriteObject(result);
        }
    }
    /// <summary>
    /// Same parameters and flow as the IPSubnet cmdlet, but it constructs and validates an
    /// IPv4Subnet model instead.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPv4Subnet")]
    [OutputType(typeof(IPv4Subnet))]
    public class InitializeIPv4Subnet : PSCmdlet
    {
        private List<string> _IpAddresses;
        private bool _IpAddressesSpecified;
        private long _PrefixLength;
        private bool _PrefixLengthSpecified;

        /// <summary>
        /// Mandatory without AllowEmptyCollection, so PowerShell refuses a null or empty list
        /// before the setter runs.
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<string> IpAddresses {
            get { return _IpAddresses; }
            set { _IpAddresses = value; this._IpAddressesSpecified = true; }
        }
        /// <summary>
        /// Mandatory, so it is always bound before ProcessRecord runs. As with IPSubnet, no range
        /// check happens here.
        /// </summary>
        [Parameter(Mandatory=true)]
        public long PrefixLength {
            get { return _PrefixLength; }
            set { _PrefixLength = value; this._PrefixLengthSpecified = true; }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPv4Subnet");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.IPv4Subnet();
            // Assignment order mirrors the IPSubnet cmdlet: prefix length first, then addresses,
            // each under its own flag.
            if (this._PrefixLengthSpecified) { result.PrefixLength = this.PrefixLength; }
            if (this._IpAddressesSpecified) { result.IpAddresses = this.IpAddresses; }
            var results = result.Validate();
            if(results != null && results.Any())
            {
                foreach (var v in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw (new ArgumentException());
            }
            // Written only when the IPv4Subnet model reported no validation entries.
            WriteObject(result);
        }
    }
}
