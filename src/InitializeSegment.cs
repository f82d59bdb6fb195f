/*
 * Builds a Segment model object from whichever optional parameters the caller passes and writes it
 * to the pipeline. Each property setter stores its value and raises a paired Specified flag.
 * ProcessRecord then copies only the flagged values onto a new Segment, so omitted parameters
 * leave those properties as the Segment was constructed. The assembled object is checked with its
 * own Validate method. Any failures are written as error records and the command then throws;
 * otherwise the object is emitted. No parameter takes pipeline input, so one invocation yields at
 * most one Segment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    #region Cmdlet
    /// <summary>
    /// Registers the command as Initialize-Segment. OutputType tells PowerShell's command metadata
    /// that Segment objects are what this command writes.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Segment")]
    [OutputType(typeof(Segment))]
    public class InitializeSegment : PSCmdlet {
        #region Fields
        /// <summary>
        /// Each value field is paired with a Specified flag, and the flag, not the value, decides
        /// whether ProcessRecord copies it. Value types cannot tell "not passed" from their
        /// default: OverlayId and Revision start at 0, and enums start at their zero member, so
        /// without the flag an omitted parameter would overwrite the Segment with 0.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private string _LsId;
        private bool _LsIdSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Declared uint, so PowerShell binding rejects an argument such as -1 before the setter
        /// runs, because it cannot be converted to UInt32.
        /// </summary>
        private uint _OverlayId;
        private bool _OverlayIdSpecified;
        /// <summary>
        /// Enum-typed field: binding converts a string argument to the member of that name and
        /// fails for a name that is not a member.
        /// </summary>
        private Segment.AdminStateEnum _AdminState;
        private bool _AdminStateSpecified;
        /// <summary>
        /// Collection fields are List types; a PowerShell array passed on the command line is
        /// converted to the List by binding, and an element that cannot be converted makes binding
        /// fail.
        /// </summary>
        private List<BridgeProfileConfig> _BridgeProfiles;
        private bool _BridgeProfilesSpecified;
        private L2Extension _L2Extension;
        private bool _L2ExtensionSpecified;
        private List<string> _MetadataProxyPaths;
        private bool _MetadataProxyPathsSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<string> _VlanIds;
        private bool _VlanIdsSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private SegmentAdvancedConfig _AdvancedConfig;
        private bool _AdvancedConfigSpecified;
        private FederationConnectivityConfig _FederationConfig;
        private bool _FederationConfigSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private string _ConnectivityPath;
        private bool _ConnectivityPathSpecified;
        private string _MacPoolId;
        private bool _MacPoolIdSpecified;
        private string _DomainName;
        private bool _DomainNameSpecified;
        private string _TransportZonePath;
        private bool _TransportZonePathSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private Segment.ReplicationModeEnum _ReplicationMode;
        private bool _ReplicationModeSpecified;
        private string _EvpnTenantConfigPath;
        private bool _EvpnTenantConfigPathSpecified;
        private List<SegmentExtraConfig> _ExtraConfigs;
        private bool _ExtraConfigsSpecified;
        private List<SegmentSubnet> _Subnets;
        private bool _SubnetsSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private string _DhcpConfigPath;
        private bool _DhcpConfigPathSpecified;
        private List<PortAddressBindingEntry> _AddressBindings;
        private bool _AddressBindingsSpecified;
        #endregion
        #region Properties
        /// <summary>
        /// PowerShell calls a setter only for a parameter it actually binds, so the flag becomes
        /// true exactly when the caller supplied the parameter. An explicitly passed empty or null
        /// argument still sets the flag and is copied in ProcessRecord.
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
        public string LsId {
            get {
                return this._LsId;
            }
            set {
                this._LsId = value;
                this._LsIdSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// The flag lets 0 be sent on purpose: -OverlayId 0 sets the flag and ProcessRecord assigns
        /// 0. Leaving the parameter out keeps the flag false, so OverlayId stays as the new Segment
        /// was constructed.
        /// </summary>
        [Parameter(Mandatory=false)]
        public uint OverlayId {
            get {
                return this._OverlayId;
            }
            set {
                this._OverlayId = value;
                this._OverlayIdSpecified = true;
            }
        }

        /// <summary>
        /// Setting AdminState flags it even when the chosen member is the enum's default, so that
        /// member is still written to the output.
        /// </summary>
        [Parameter(Mandatory=false)]
        public Segment.AdminStateEnum AdminState {
            get {
                return this._AdminState;
            }
            set {
                this._AdminState = value;
                this._AdminStateSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<BridgeProfileConfig> BridgeProfiles {
            get {
                return this._BridgeProfiles;
            }
            set {
                this._BridgeProfiles = value;
                this._BridgeProfilesSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public L2Extension L2Extension {
            get {
                return this._L2Extension;
            }
            set {
                this._L2Extension = value;
                this._L2ExtensionSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<string> MetadataProxyPaths {
            get {
                return this._MetadataProxyPaths;
            }
            set {
                this._MetadataProxyPaths = value;
                this._MetadataProxyPathsSpecified = true;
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
        public List<string> VlanIds {
            get {
                return this._VlanIds;
            }
            set {
                this._VlanIds = value;
                this._VlanIdsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }
            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        /// <summary>
        /// Typed as SegmentAdvancedConfig, the type Initialize-SegmentAdvancedConfig writes, so
        /// nested settings can be built by that command and passed in here.
        /// </summary>
        [Parameter(Mandatory=false)]
        public SegmentAdvancedConfig AdvancedConfig {
            get {
                return this._AdvancedConfig;
            }
            set {
                this._AdvancedConfig = value;
                this._AdvancedConfigSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public FederationConnectivityConfig FederationConfig {
            get {
                return this._FederationConfig;
            }
            set {
                this._FederationConfig = value;
                this._FederationConfigSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get {
                return this._Tags;
            }
            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string ConnectivityPath {
            get {
                return this._ConnectivityPath;
            }
            set {
                this._ConnectivityPath = value;
                this._ConnectivityPathSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string MacPoolId {
            get {
                return this._MacPoolId;
            }
            set {
                this._MacPoolId = value;
                this._MacPoolIdSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string DomainName {
            get {
                return this._DomainName;
            }
            set {
                this._DomainName = value;
                this._DomainNameSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string TransportZonePath {
            get {
                return this._TransportZonePath;
            }
            set {
                this._TransportZonePath = value;
                this._TransportZonePathSpecified = true;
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
        public Segment.ReplicationModeEnum ReplicationMode {
            get {
                return this._ReplicationMode;
            }
            set {
                this._ReplicationMode = value;
                this._ReplicationModeSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public string EvpnTenantConfigPath {
            get {
                return this._EvpnTenantConfigPath;
            }
            set {
                this._EvpnTenantConfigPath = value;
                this._EvpnTenantConfigPathSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<SegmentExtraConfig> ExtraConfigs {
            get {
                return this._ExtraConfigs;
            }
            set {
                this._ExtraConfigs = value;
                this._ExtraConfigsSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<SegmentSubnet> Subnets {
            get {
                return this._Subnets;
            }
            set {
                this._Subnets = value;
                this._SubnetsSpecified = true;
            }
        }

        /// <summary>
        /// Same pattern as OverlayId: -Revision 0 is copied because the flag is set, while omission
        /// leaves Revision untouched.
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
        public string DhcpConfigPath {
            get {
                return this._DhcpConfigPath;
            }
            set {
                this._DhcpConfigPath = value;
                this._DhcpConfigPathSpecified = true;
            }
        }

        [Parameter(Mandatory=false)]
        public List<PortAddressBindingEntry> AddressBindings {
            get {
                return this._AddressBindings;
            }
            set {
                this._AddressBindings = value;
                this._AddressBindingsSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs once per invocation here because no parameter is fed from the pipeline. It builds a
        /// fresh Segment, copies the flagged values, validates, and then either writes the object
        /// or stops with an error; an object that fails validation is never written.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Segment");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.Segment();
            // Each property has its own guard. For example, Initialize-Segment -DisplayName web
            // -VlanIds 10 flags only two fields, so only DisplayName and VlanIds are assigned and
            // every other property keeps its constructed value.
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_LsIdSpecified) {
                output.LsId = LsId;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            // Assigns OverlayId only when flagged, which is what keeps an omitted uint from
            // writing 0 over the constructed value.
            if (_OverlayIdSpecified) {
                output.OverlayId = OverlayId;
            }
            if (_AdminStateSpecified) {
                output.AdminState = AdminState;
            }
            if (_BridgeProfilesSpecified) {
                output.BridgeProfiles = BridgeProfiles;
            }
            if (_L2ExtensionSpecified) {
                output.L2Extension = L2Extension;
            }
            if (_MetadataProxyPathsSpecified) {
                output.MetadataProxyPaths = MetadataProxyPaths;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_VlanIdsSpecified) {
                output.VlanIds = VlanIds;
            }
            if (_ChildrenSpecified) {
                output.Children = Children;
            }
            if (_AdvancedConfigSpecified) {
                output.AdvancedConfig = AdvancedConfig;
            }
            if (_FederationConfigSpecified) {
                output.FederationConfig = FederationConfig;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_ConnectivityPathSpecified) {
                output.ConnectivityPath = ConnectivityPath;
            }
            if (_MacPoolIdSpecified) {
                output.MacPoolId = MacPoolId;
            }
            if (_DomainNameSpecified) {
                output.DomainName = DomainName;
            }
            if (_TransportZonePathSpecified) {
                output.TransportZonePath = TransportZonePath;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_ReplicationModeSpecified) {
                output.ReplicationMode = ReplicationMode;
            }
            if (_EvpnTenantConfigPathSpecified) {
                output.EvpnTenantConfigPath = EvpnTenantConfigPath;
            }
            if (_ExtraConfigsSpecified) {
                output.ExtraConfigs = ExtraConfigs;
            }
            if (_SubnetsSpecified) {
                output.Subnets = Subnets;
            }
            // Revision is copied under the same flag rule, so an explicit 0 is sent and an omitted
            // one is not.
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            if (_DhcpConfigPathSpecified) {
                output.DhcpConfigPath = DhcpConfigPath;
            }
            if (_AddressBindingsSpecified) {
                output.AddressBindings = AddressBindings;
            }
            // Validation runs on the fully assembled object, so it also sees properties that were
            // left as constructed. A null result and an empty one both count as passing.
            var validationResult = output.Validate();
            if (validationResult != null && validationResult.Count() > 0) {
                // Each failure becomes a separate non-terminating error in the InvalidArgument
                // category, with the failing result attached as the target object. The caller
                // therefore sees every problem at once: two failing rules yield two error records
                // before the single exception.
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing after all records have been written turns the failure into a
                // terminating error, so WriteObject below is skipped. The exception has no message
                // of its own; the details are in the error records written above.
                throw new ArgumentException();
            }
            // Emits the validated Segment to the pipeline, where it can be stored in a variable or
            // passed to another command.
            WriteObject(output);
        }
    }
    #endregion
}
