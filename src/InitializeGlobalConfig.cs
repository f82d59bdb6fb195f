namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	using EvteTo.Bindings.Nsx.Policy.Model;
	using System;
	using System.Management.Automation;

    /// <summary>
    /// Registers the command as Initialize-GlobalConfig. ConfirmImpact.None means PowerShell never
    /// asks for confirmation, whatever the caller's confirmation preference.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "GlobalConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalConfig))]
    public class InitializeGlobalConfig : System.Management.Automation.PSCmdlet {

        /// <summary> <para type="description">Remote tunnel physical MTU</para>
        /// </summary>
        [Parameter()]
        public int RemoteTunnelPhysicalMtu { 
            get {
                return _RemoteTunnelPhysicalMtu;
            }
            set {
                // The flag records that PowerShell bound this parameter, so an explicit 0 can be
                // told apart from an omitted one, since both leave the int at 0.
                _RemoteTunnelPhysicalMtu = value;
                _RemoteTunnelPhysicalMtuSpecified = true;
            }
        }
        /// <summary>
        /// Holds 0 until the parameter is bound, because int fields default to zero.
        /// </summary>
        private int _RemoteTunnelPhysicalMtu;
        private Boolean _RemoteTunnelPhysicalMtuSpecified;

        /// <summary> <para type="description">Global level ECMP knob for LB service</para>
        /// </summary>
        [Parameter()]
        public bool LbEcmp { 
            get {
                return _LbEcmp;
            }
            set {
                // The flag is set even when the caller passes $false, so "explicitly false" stays
                // distinct from "not given".
                _LbEcmp = value;
                _LbEcmpSpecified = true;
            }
        }
        private bool _LbEcmp;
        private Boolean _LbEcmpSpecified;

        /// <summary> <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter()]
        public string Description { 
            get {
                return _Description;
            }
            set {
                // Binding $null or an empty string still marks the parameter as specified, because
                // the setter does not look at the value.
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private Boolean _DescriptionSpecified;

        /// <summary> <para type="description">Enable/disable use of global replication mode for all
        /// Tier-1 gateways, defaulting value is set to "false"</para>
        /// </summary>
        [Parameter()]
        public bool GlobalReplicationModeEnabled { 
            get {
                return _GlobalReplicationModeEnabled;
            }
            set {
                _GlobalReplicationModeEnabled = value;
                _GlobalReplicationModeEnabledSpecified = true;
            }
        }
        private bool _GlobalReplicationModeEnabled;
        private Boolean _GlobalReplicationModeEnabledSpecified;

        /// <summary> <para type="description">Config for disabling BFD on external gateway</para>
        /// </summary>
        [Parameter()]
        public ExternalGatewayBfdConfig ExternalGatewayBfd { 
            get {
                return _ExternalGatewayBfd;
            }
            set {
                // The reference is stored as given and not copied, so later changes to the
                // caller's object are seen through this field.
                _ExternalGatewayBfd = value;
                _ExternalGatewayBfdSpecified = true;
            }
        }
        private ExternalGatewayBfdConfig _ExternalGatewayBfd;
        private Boolean _ExternalGatewayBfdSpecified;

        /// <summary> <para type="description">Fips Config of this resource</para>
        /// </summary>
        [Parameter()]
        public FIPSGlobalConfig Fips { 
            get {
                return _Fips;
            }
            set {
                _Fips = value;
                _FipsSpecified = true;
            }
        }
        private FIPSGlobalConfig _Fips;
        private Boolean _FipsSpecified;

        /// <summary> <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter()]
        public SelfResourceLink Self { 
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private Boolean _SelfSpecified;

        /// <summary> <para type="description">ARP Limit Per Gateway (deprecated)</para>
        /// </summary>

        [Parameter()]
        public int ArpLimitPerGateway { 
            get {
                return _ArpLimitPerGateway;
            }
            set {
                _ArpLimitPerGateway = value;
                _ArpLimitPerGatewaySpecified = true;
            }
        }
        private int _ArpLimitPerGateway;
        private Boolean _ArpLimitPerGatewaySpecified;

        /// <summary> <para type="description">MTU: Global configured MTU for HA segment</para>
        /// </summary>
        [Parameter()]
        public int Mtu { 
            get {
                return _Mtu;
            }
            set {
                _Mtu = value;
                _MtuSpecified = true;
            }
        }
        private int _Mtu;
        private Boolean _MtuSpecified;

        /// <summary> <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter()]
        public string DisplayName { 
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private Boolean _DisplayNameSpecified;

        /// <summary> <para type="description">Paginated list of children</para>
        /// </summary>
        [Parameter()]
        public System.Collections.Generic.List<ChildPolicyConfigResource> Children { 
            get {
                return _Children;
            }
            set {
                // The list reference is kept as passed. An empty list counts as specified, while
                // an omitted parameter leaves the field null and the flag false.
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private System.Collections.Generic.List<ChildPolicyConfigResource> _Children;
        private Boolean _ChildrenSpecified;

        /// <summary> <para type="description">Centralized: Enable centralized forwarding in which
        /// distributed routing will be disabled, Decentralized: Enable distribute
        /// forwarding in which routing decisions are made on local node.</para>
        /// </summary>
        [Parameter()]
        public GlobalConfig.L3ForwardingModeEnum L3ForwardingMode { 
            get {
                return _L3ForwardingMode;
            }
            set {
                // Enum fields default to the member with value 0, so the flag is the only record
                // of whether the caller chose a mode.
                _L3ForwardingMode = value;
                _L3ForwardingModeSpecified = true;
            }
        }
        private GlobalConfig.L3ForwardingModeEnum _L3ForwardingMode;
        private Boolean _L3ForwardingModeSpecified;

        /// <summary> <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter()]
        public System.Collections.Generic.List<Tag> Tags { 
            get {
                return _Tags;
            }
            set {
                // Duplicate tags are kept as given. Nothing here checks uniqueness.
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private System.Collections.Generic.List<Tag> _Tags;
        private Boolean _TagsSpecified;

        /// <summary> <para type="description">Set globally via Manager API</para>
        /// </summary>
        [Parameter()]
        public bool IsInherited { 
            get {
                return _IsInherited;
            }
            set {
                _IsInherited = value;
                _IsInheritedSpecified = true;
            }
        }
        private bool _IsInherited;
        private Boolean _IsInheritedSpecified;

        /// <summary> <para type="description">TEP group config</para>
        /// </summary>
        [Parameter()]
        public TepGroupConfig TepGroupConfig { 
            get {
                return _TepGroupConfig;
            }
            set {
                _TepGroupConfig = value;
                _TepGroupConfigSpecified = true;
            }
        }
        private TepGroupConfig _TepGroupConfig;
        private Boolean _TepGroupConfigSpecified;

        /// <summary> <para type="description">VDR MAC of nested transport node</para>
        /// </summary>
        [Parameter()]
        public string VdrMacNested { 
            get {
                return _VdrMacNested;
            }
            set {
                _VdrMacNested = value;
                _VdrMacNestedSpecified = true;
            }
        }
        private string _VdrMacNested;
        private Boolean _VdrMacNestedSpecified;

        /// <summary> <para type="description">GlobalConfig</para>
        /// </summary>
        [Parameter()]
        public string ResourceType { 
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private Boolean _ResourceTypeSpecified;

        /// <summary> <para type="description">Physical or virtual uplink MTU</para>
        /// </summary>
        [Parameter()]
        public int PhysicalUplinkMtu { 
            get {
                return _PhysicalUplinkMtu;
            }
            set {
                _PhysicalUplinkMtu = value;
                _PhysicalUplinkMtuSpecified = true;
            }
        }
        private int _PhysicalUplinkMtu;
        private Boolean _PhysicalUplinkMtuSpecified;

        /// <summary> <para type="description">Allow chaning VDR MAC in use (deprecated)</para>
        /// </summary>

        [Parameter()]
        public bool AllowChangingVdrMacInUse { 
            get {
                return _AllowChangingVdrMacInUse;
            }
            set {
                _AllowChangingVdrMacInUse = value;
                _AllowChangingVdrMacInUseSpecified = true;
            }
        }
        private bool _AllowChangingVdrMacInUse;
        private Boolean _AllowChangingVdrMacInUseSpecified;

        /// <summary> <para type="description">Config for Site Traffic Type and CIDR Reservations</para>
        /// </summary>
        [Parameter()]
        public System.Collections.Generic.List<SiteInfo> SiteInfos { 
            get {
                return _SiteInfos;
            }
            set {
                _SiteInfos = value;
                _SiteInfosSpecified = true;
            }
        }
        private System.Collections.Generic.List<SiteInfo> _SiteInfos;
        private Boolean _SiteInfosSpecified;

        /// <summary> <para type="description">The _revision property describes the current revision
        /// of the resource. To prevent clients from overwriting each other's
        /// changes, PolicyConfigResource supports optimistic locking. This means
        /// clients which modify an existing resource must provide the current
        /// _revision value in their requests to the API. When a client provides a
        /// _revision value in the _revision property of a resource that differs from
        /// the current revision on the server, the operation is rejected with an
        /// HTTP error. This behavior is, however, dependent on the
        /// client. If a client does not supply the _revision value as part of the
        /// resource specification, for instance when the request is created with
        /// Terraform, no revision check is performed and the resource is updated
        /// unconditionally. When modifying the resource, ensure that the _revision
        /// property value obtained in a read operation is updated in the request
        /// body to the API for optimistic locking to work correctly. (Optional for
        /// creation, Required for update)</para>
        /// </summary>
        [Parameter()]
        public int Revision { 
            get {
                return _Revision;
            }
            set {
                // A bound 0 and an omitted revision both leave 0 in the field, and only the flag
                // tells them apart.
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private Boolean _RevisionSpecified;

        /// <summary> <para type="description">Transit subnet prefix for Tgw attachment</para>
        /// </summary>
        [Parameter()]
        public int TgwTransitSubnetPrefixLength { 
            get {
                return _TgwTransitSubnetPrefixLength;
            }
            set {
                _TgwTransitSubnetPrefixLength = value;
                _TgwTransitSubnetPrefixLengthSpecified = true;
            }
        }
        private int _TgwTransitSubnetPrefixLength;
        private Boolean _TgwTransitSubnetPrefixLengthSpecified;

        /// <summary> <para type="description">Global configured host switch mode</para>
        /// </summary>
        [Parameter()]
        public GlobalConfig.DefaultHostSwitchModeEnum DefaultHostSwitchMode { 
            get {
                return _DefaultHostSwitchMode;
            }
            set {
                _DefaultHostSwitchMode = value;
                _DefaultHostSwitchModeSpecified = true;
            }
        }
        private GlobalConfig.DefaultHostSwitchModeEnum _DefaultHostSwitchMode;
        private Boolean _DefaultHostSwitchModeSpecified;

        /// <summary> <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter()]
        public string Id { 
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private Boolean _IdSpecified;

        /// <summary> <para type="description">Site Level Customized Uplink MTU Threshold</para>
        /// </summary>
        [Parameter()]
        public int UplinkMtuThreshold { 
            get {
                return _UplinkMtuThreshold;
            }
            set {
                _UplinkMtuThreshold = value;
                _UplinkMtuThresholdSpecified = true;
            }
        }
        private int _UplinkMtuThreshold;
        private Boolean _UplinkMtuThresholdSpecified;

        /// <summary> <para type="description">VDR MAC of transport node</para>
        /// </summary>
        [Parameter()]
        public string VdrMac { 
            get {
                return _VdrMac;
            }
            set {
                _VdrMac = value;
                _VdrMacSpecified = true;
            }
        }
        private string _VdrMac;
        private Boolean _VdrMacSpecified;

        /// <summary> <para type="description">Collector IPs and port for operation logs exporter.</para>
        /// </summary>
        [Parameter()]
        public System.Collections.Generic.List<GlobalCollectorConfig> OperationCollectors { 
            get {
                return _OperationCollectors;
            }
            set {
                _OperationCollectors = value;
                _OperationCollectorsSpecified = true;
            }
        }
        private System.Collections.Generic.List<GlobalCollectorConfig> _OperationCollectors;
        private Boolean _OperationCollectorsSpecified;

		/// <summary>
		/// Runs once per pipeline input. The new object is checked before it is emitted, so an
		/// object that fails validation never reaches the pipeline.
		/// </summary>
		protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalConfig");
            GlobalConfig item = new GlobalConfig();
            if (_RemoteTunnelPhysicalMtuSpecified) {
                item.RemoteTunnelPhysicalMtu = RemoteTunnelPhysicalMtu;
            }
            if (_LbEcmpSpecified) {
                item.LbEcmp = LbEcmp;
            }
            if (_DescriptionSpecified) {
                item.Description = Description;
            }
            if (_GlobalReplicationModeEnabledSpecified) {
                item.GlobalReplicationModeEnabled = GlobalReplicationModeEnabled;
            }
            if (_ExternalGatewayBfdSpecified) {
                item.ExternalGatewayBfd = ExternalGatewayBfd;
            }
            if (_FipsSpecified) {
                item.Fips = Fips;
            }
            if (_SelfSpecified) {
                item.Self = Self;
            }
            if (_ArpLimitPerGatewaySpecified) {
                item.ArpLimitPerGateway = ArpLimitPerGateway;
            }
            if (_MtuSpecified) {
                item.Mtu = Mtu;
            }
            if (_DisplayNameSpecified) {
                item.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                item.Children = Children;
            }
            if (_L3ForwardingModeSpecified) {
                item.L3ForwardingMode = L3ForwardingMode;
            }
            if (_TagsSpecified) {
                item.Tags = Tags;
            }
            if (_IsInheritedSpecified) {
                item.IsInherited = IsInherited;
            }
            if (_TepGroupConfigSpecified) {
                item.TepGroupConfig = TepGroupConfig;
            }
            if (_VdrMacNestedSpecified) {
                item.VdrMacNested = VdrMacNested;
            }
            if (_ResourceTypeSpecified) {
                item.ResourceType = ResourceType;
            }
            if (_PhysicalUplinkMtuSpecified) {
                item.PhysicalUplinkMtu = PhysicalUplinkMtu;
            }
            if (_AllowChangingVdrMacInUseSpecified) {
                item.AllowChangingVdrMacInUse = AllowChangingVdrMacInUse;
            }
            if (_SiteInfosSpecified) {
                item.SiteInfos = SiteInfos;
            }
            if (_RevisionSpecified) {
                item.Revision = Revision;
            }
            if (_TgwTransitSubnetPrefixLengthSpecified) {
                item.TgwTransitSubnetPrefixLength = TgwTransitSubnetPrefixLength;
            }
            if (_DefaultHostSwitchModeSpecified) {
                item.DefaultHostSwitchMode = DefaultHostSwitchMode;
            }
            if (_IdSpecified) {
                item.Id = Id;
            }
            if (_UplinkMtuThresholdSpecified) {
                item.UplinkMtuThreshold = UplinkMtuThreshold;
            }
            if (_VdrMacSpecified) {
                item.VdrMac = VdrMac;
            }
            if (_OperationCollectorsSpecified) {
                item.OperationCollectors = OperationCollectors;
            }

			// A null result is treated the same as an empty one, as "no problems".
			System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = item.Validate();
			// The results are enumerated twice, once by Any and again by foreach, so Validate must
			// return a sequence that can be read more than once.
			if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
				foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult validationResult in validationResults) {
					// Every problem is written as a separate non-terminating error before the
					// throw, so the caller sees all of them, not only the first. The validation
					// result is attached as the error's target object.
					WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
				}
				// The terminating exception carries no message of its own, because the details
				// were already reported by the error records above.
				throw new System.ArgumentException();
			}
			// This is reached only when validation reported nothing.
			WriteObject(item);
		}
	}
}
