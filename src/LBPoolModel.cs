#pragma warning disable 1591

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    #region InitializeLBPool
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBPool"/>.</summary>
    /// <remarks>Creates an object of type LBPool, which can be used as an input to
    /// CRUD APIs where the object type is used as parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBPool")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPool))]
    public class InitializeLBPool : global::System.Management.Automation.PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Every field has a matching Specified flag. Only the property setter raises it, so the
        /// flag records whether PowerShell bound the parameter, which the field alone cannot show
        /// for value types such as bool, ulong or an enum.
        /// </summary>
        private bool _DescriptionSpecified;
        private List<string> _ActiveMonitorPaths;
        private bool _ActiveMonitorPathsSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink
            _Self;
        private bool _SelfSpecified;
        private string _PassiveMonitorPath;
        private bool _PassiveMonitorPathSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource>
            _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag>
            _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Unsigned, so a negative count fails when PowerShell binds the parameter, before
        /// ProcessRecord runs. The 2 to 64 range in the help text is left to the model's
        /// validation.
        /// </summary>
        private ulong _TcpMultiplexingNumber;
        private bool _TcpMultiplexingNumberSpecified;
        private bool _TcpMultiplexingEnabled;
        private bool _TcpMultiplexingEnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBSnatTranslation
            _SnatTranslation;
        private bool _SnatTranslationSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBPool.AlgorithmEnum
            _Algorithm;
        private bool _AlgorithmSpecified;
        /// <summary>
        /// The default of 0 cannot be told apart from an explicit 0 without
        /// _MinActiveMembersSpecified.
        /// </summary>
        private long _MinActiveMembers;
        private bool _MinActiveMembersSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup
            _MemberGroup;
        private bool _MemberGroupSpecified;
        /// <summary>
        /// The help text asks clients not to alter this value. The cmdlet still accepts it as an
        /// ordinary optional parameter.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember>
            _Members;
        private bool _MembersSpecified;

        /// <summary>Description of this resource</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }

            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>Active monitor paths. This property is deprecated. Use
        /// activeMonitorPaths from LBPoolMemberGroup.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public List<string> ActiveMonitorPaths {
            get {
                return this._ActiveMonitorPaths;
            }

            set {
                this._ActiveMonitorPaths = value;
                this._ActiveMonitorPathsSpecified = true;
            }
        }

        /// <summary>Self resource link for this resource</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }

            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>Passive monitor path. This property is deprecated. Use
        /// passiveMonitorPath from LBPoolMemberGroup.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string PassiveMonitorPath {
            get {
                return this._PassiveMonitorPath;
            }

            set {
                this._PassiveMonitorPath = value;
                this._PassiveMonitorPathSpecified = true;
            }
        }

        /// <summary>Display name of this resource</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }

            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>Subtree for this type within policy tree containing
        /// nested elements.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource>
        Children {
            get {
                return this._Children;
            }

            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        /// <summary>Opaque identifiers meaningful to the API user</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag>
        Tags {
            get {
                return this._Tags;
            }

            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>Connection pool connections number used for transfer layer
        /// optimization feature. The number must be between 2 to 64, inclusive.
        /// This property is marked deprecated. It should not be used to create
        /// new load balancer pool; instead, object property
        /// &#39;tcp_multiplexing_enabled&#39; should be used to configure TCP
        /// multiplexing for both new and existing load balancer pool</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public ulong TcpMultiplexingNumber {
            get {
                return this._TcpMultiplexingNumber;
            }

            set {
                this._TcpMultiplexingNumber = value;
                this._TcpMultiplexingNumberSpecified = true;
            }
        }

        /// <summary>Flag to enable transfer layer optimization feature.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool TcpMultiplexingEnabled {
            get {
                return this._TcpMultiplexingEnabled;
            }

            set {
                this._TcpMultiplexingEnabled = value;
                this._TcpMultiplexingEnabledSpecified = true;
            }
        }

        /// <summary>Defines the schema to which this data conforms (e.g.
        /// Infra)</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }

            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>SNAT translation configuration, supports LB_SNAT and
        /// LB_DISABLE_SNAT.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBSnatTranslation SnatTranslation {
            get {
                return this._SnatTranslation;
            }

            set {
                this._SnatTranslation = value;
                this._SnatTranslationSpecified = true;
            }
        }

        /// <summary>Load balancing algorithm controls how the incoming
        /// connections are distributed among the members.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBPool.AlgorithmEnum Algorithm {
            get {
                return this._Algorithm;
            }

            set {
                this._Algorithm = value;
                this._AlgorithmSpecified = true;
            }
        }

        /// <summary>The minimum number of members for the pool to be considered
        /// active.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public long MinActiveMembers {
            get {
                return this._MinActiveMembers;
            }

            set {
                this._MinActiveMembers = value;
                this._MinActiveMembersSpecified = true;
            }
        }

        /// <summary>Dynamic member group for pool members.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup MemberGroup {
            get {
                return this._MemberGroup;
            }

            set {
                this._MemberGroup = value;
                this._MemberGroupSpecified = true;
            }
        }

        /// <summary>Indicates current revision number of the object as seen by
        /// NSX-T API server. This attribute is used for resource versioning.
        /// Client should not alter this value.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }

            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// <summary>Unique identifier of this resource</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }

            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>Paths of members</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember>
        Members {
            get {
                return this._Members;
            }

            set {
                this._Members = value;
                this._MembersSpecified = true;
            }
        }
        /// <summary>
        /// Builds one LBPool for each pipeline record. The instance is validated before it is
        /// written, so downstream commands only ever receive an object that passed Validate.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBPool");

            EvteTo.Bindings.Nsx.Policy.Model.LBPool instance = new EvteTo.Bindings.Nsx.Policy.Model.LBPool();
            if (this._DescriptionSpecified) {
                instance.Description = this.Description;
            }
            if (this._ActiveMonitorPathsSpecified) {
                instance.ActiveMonitorPaths = this.ActiveMonitorPaths;
            }
            if (this._SelfSpecified) {
                instance.Self = this.Self;
            }
            if (this._PassiveMonitorPathSpecified) {
                instance.PassiveMonitorPath = this.PassiveMonitorPath;
            }
            if (this._DisplayNameSpecified) {
                instance.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified) {
                instance.Children = this.Children;
            }
            if (this._TagsSpecified) {
                instance.Tags = this.Tags;
            }
            if (this._TcpMultiplexingNumberSpecified) {
                instance.TcpMultiplexingNumber = this.TcpMultiplexingNumber;
            }
            if (this._TcpMultiplexingEnabledSpecified) {
                instance.TcpMultiplexingEnabled = this.TcpMultiplexingEnabled;
            }
            if (this._ResourceTypeSpecified) {
                instance.ResourceType = this.ResourceType;
            }
            if (this._SnatTranslationSpecified) {
                instance.SnatTranslation = this.SnatTranslation;
            }
            if (this._AlgorithmSpecified) {
                instance.Algorithm = this.Algorithm;
            }
            if (this._MinActiveMembersSpecified) {
                instance.MinActiveMembers = this.MinActiveMembers;
            }
            if (this._MemberGroupSpecified) {
                instance.MemberGroup = this.MemberGroup;
            }
            if (this._RevisionSpecified) {
                instance.Revision = this.Revision;
            }
            if (this._IdSpecified) {
                instance.Id = this.Id;
            }
            if (this._MembersSpecified) {
                instance.Members = this.Members;
            }

            var validationResultList = instance.Validate();
            // A null result and an empty result both mean the object is valid.
            if (validationResultList != null && validationResultList.Any()) {
                // Every validation problem is reported as its own non-terminating error before the
                // throw, so the user sees all problems at once rather than only the first. The
                // validation item is attached as the error's target object for inspection.
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            // Reached only when validation reported nothing.
            WriteObject(instance);
        }
    }
    #endregion

    #region InitializeLBPoolMember
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember"/>.</summary>
    /// <remarks>Creates an object of type LBPoolMember, which can be used as an
    /// input to CRUD APIs where the object type is used as
    /// parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBPoolMember")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember))]
    public class InitializeLBPoolMember : global::System.Management.Automation.PSCmdlet
    {
        private string _Port;
        private bool _PortSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _IpAddress;
        private bool _IpAddressSpecified;
        private bool _BackupMember;
        private bool _BackupMemberSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember.AdminStateEnum
            _AdminState;
        private bool _AdminStateSpecified;
        /// <summary>
        /// Help text allows 0 to 256, where 0 means no traffic. The long type accepts any value
        /// here, and the range is left to Validate.
        /// </summary>
        private long _Weight;
        private bool _WeightSpecified;
        /// <summary>
        /// Help text range is 0 to 2147483647, with 0 meaning unlimited. For example, a limit of 20
        /// with 3 active members caps the pool at 60 connections.
        /// </summary>
        private long _MaxConcurrentConnections;
        private bool _MaxConcurrentConnectionsSpecified;

        /// <summary>L4 port assigned to the members, should be in the single
        /// port or the range of the virtual server&#39;s destination port(s). It
        /// is mandatory if the member_group is not set</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string Port {
            get {
                return this._Port;
            }

            set {
                this._Port = value;
                this._PortSpecified = true;
            }
        }

        /// <summary>Display name of the resource.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }

            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>IP Address of individual pool member. It is mandatory if
        /// the member_group is not set</summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public string IpAddress {
            get {
                return this._IpAddress;
            }

            set {
                this._IpAddress = value;
                this._IpAddressSpecified = true;
            }
        }

        /// <summary>Backup Member is used to specify if a member should be
        /// always used or kept in reserve. Usually it is not allowed to move
        /// from one mode to another mode with a member in backup role due to
        /// service interruption if it switches into backup role. To change a
        /// member from the other categories to become a backup member, the easy
        /// way is switching on this property while setting admin_state to
        /// DISABLED.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public bool BackupMember {
            get {
                return this._BackupMember;
            }

            set {
                this._BackupMember = value;
                this._BackupMemberSpecified = true;
            }
        }

        /// <summary>Set the member admin status. If MemberAdminState is set, Admin
        /// State on the member will be disabled or enabled. Admin State on the
        /// member versus pool : If both Member and Pool Admin State are enabled
        /// then Member will participate in Load Balancer. If Pool Admin state is
        /// enabled but Member is disabled then Member will not participate in
        /// Load Balancer. If Pool Admin state is disabled and Admin state on
        /// member is enabled then Member will participate in Load Balancer. If
        /// Admin state is Graceful Disabling then this means that existing
        /// connections to the member can continue. But remain existing
        /// connection does not mean member will still participate in pool. If
        /// connection count to member goes to 0 and state was graceful then next
        /// pool member selection will not have this member in the selection
        /// plane.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember.AdminStateEnum AdminState {
            get {
                return this._AdminState;
            }

            set {
                this._AdminState = value;
                this._AdminStateSpecified = true;
            }
        }

        /// <summary>It specifies the weight to use when balancing traffic
        /// between members. Weights are relative within a pool. For example, if a
        /// pool contained 3 members with weights 2, 2, and 3, the pool would use
        /// a ratio of 2:2:3 when selecting a pool member. Allowable values 0 -
        /// 256. Weight 0 means no connections will be sent to the server</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public long Weight {
            get {
                return this._Weight;
            }

            set {
                this._Weight = value;
                this._WeightSpecified = true;
            }
        }

        /// <summary>Restrict the number of concurrent connections to each
        /// member (0-2147483647), 0: unlimited connections. For example, if
        /// max_concurrent_connections = 20 and there are 3 members active in a
        /// pool, then each member will be limited to 20 concurrent connections;
        /// whole pool will be limited to 60 concurrent connections.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public long MaxConcurrentConnections {
            get {
                return this._MaxConcurrentConnections;
            }

            set {
                this._MaxConcurrentConnections = value;
                this._MaxConcurrentConnectionsSpecified = true;
            }
        }

        /// <summary>
        /// Builds one LBPoolMember from the bound parameters and validates it. A missing IpAddress
        /// is stopped earlier by PowerShell's mandatory check.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember");

            EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember instance = new EvteTo.Bindings.Nsx.Policy.Model.LBPoolMember();

            // Each value is copied only when its Specified flag is set, so a parameter the user
            // left out stays unset on the model instead of taking the C# default (false, 0 or the
            // first enum value). A user who explicitly passes 0 or false still gets that value
            // copied.
            if (this._BackupMemberSpecified) {
                instance.BackupMember = this.BackupMember;
            }
            if (this._AdminStateSpecified) {
                instance.AdminState = this.AdminState;
            }
            if (this._MaxConcurrentConnectionsSpecified) {
                instance.MaxConcurrentConnections = this.MaxConcurrentConnections;
            }
            if (this._IpAddressSpecified) {
                instance.IpAddress = this.IpAddress;
            }
            if (this._DisplayNameSpecified) {
                instance.DisplayName = this.DisplayName;
            }
            if (this._WeightSpecified) {
                instance.Weight = this.Weight;
            }
            if (this._PortSpecified) {
                instance.Port = this.Port;
            }
            // Validate runs after all copies, so it sees exactly the values the user supplied.
            var validationResultList = instance.Validate();
            if (validationResultList != null && validationResultList.Any()) {
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            WriteObject(instance);
        }
    }
    #endregion

    #region InitializeLBPoolMemberGroup
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup"/>.</summary>
    /// <remarks>Creates an object of type LBPoolMemberGroup, which can be used as
    /// an input to CRUD APIs where the object type is used as
    /// parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBPoolMemberGroup")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup))]
    public class InitializeLBPoolMemberGroup : global::System.Management.Automation.PSCmdlet
    {
        private List<EvteTo.Bindings.Nsx.Policy.Model.PoolMemberSetting>
            _CustomizedMembers;
        private bool _CustomizedMembersSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup.IpRevisionFilterEnum
            _IpRevisionFilter;
        private bool _IpRevisionFilterSpecified;
        /// <summary>
        /// Typed int, so values outside the TCP port range are only caught if Validate checks them.
        /// </summary>
        private int _Port;
        private bool _PortSpecified;
        /// <summary>
        /// Unsigned, so negative sizes fail at binding. Normalization to a multiple of 1024 or a
        /// power of 2 happens server side, not here. For example, under the help text's rule, 3000
        /// becomes 3072 on a v3 balancer and 2048 on a v2 balancer.
        /// </summary>
        private ulong _MaxIpListSize;
        private bool _MaxIpListSizeSpecified;
        private string _GroupPath;
        private bool _GroupPathSpecified;

        /// <summary>Customized Members, properties can be customized per IP
        /// address</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.PoolMemberSetting>
        CustomizedMembers {
            get {
                return this._CustomizedMembers;
            }

            set {
                this._CustomizedMembers = value;
                this._CustomizedMembersSpecified = true;
            }
        }

        /// <summary>Specify the filter to apply on group members when
        /// configuring the LB Pool. This option has no efffect with edge
        /// firewall based grouping, and it can be configured or edited only with
        /// IP-based groups.</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup.IpRevisionFilterEnum IpRevisionFilter {
            get {
                return this._IpRevisionFilter;
            }

            set {
                this._IpRevisionFilter = value;
                this._IpRevisionFilterSpecified = true;
            }
        }

        /// <summary>Port L4 port assigned to the members, should be in the
        /// single port or the range of the virtual server&#39;s destination
        /// port(s)</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public int Port {
            get {
                return this._Port;
            }

            set {
                this._Port = value;
                this._PortSpecified = true;
            }
        }

        /// <summary>The maximum number of member IPs allowed within the member
        /// group. This attribute is used to avoid the pool size exceeding
        /// allowable pool size limit. For IPSet based groups, the user input
        /// value will be normalized based on existing balancer services. For
        /// version v3 balancers, it is normalized to the nearest multiple of 1K
        /// (1024) and for version v2 balancers, it is normalized to the nearest
        /// power of 2</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public ulong MaxIpListSize {
            get {
                return this._MaxIpListSize;
            }

            set {
                this._MaxIpListSize = value;
                this._MaxIpListSizeSpecified = true;
            }
        }

        /// <summary>Defines the associated group, which contains the associated
        /// members&#39; information when the member_group is set. This will have
        /// the priority order if the properties of the memebers are conflicted
        /// with ones in the member_group</summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public string GroupPath {
            get {
                return this._GroupPath;
            }

            set {
                this._GroupPath = value;
                this._GroupPathSpecified = true;
            }
        }

        /// <summary>
        /// Builds one LBPoolMemberGroup. GroupPath is mandatory, so it is always bound and always
        /// copied.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup");

            EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup instance = new EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberGroup();

            if (this._CustomizedMembersSpecified) {
                instance.CustomizedMembers = this.CustomizedMembers;
            }
            if (this._PortSpecified) {
                instance.Port = this.Port;
            }
            if (this._IpRevisionFilterSpecified) {
                instance.IpRevisionFilter = this.IpRevisionFilter;
            }
            if (this._MaxIpListSizeSpecified) {
                instance.MaxIpListSize = this.MaxIpListSize;
            }
            if (this._GroupPathSpecified) {
                instance.GroupPath = this.GroupPath;
            }
            var validationResultList = instance.Validate();
            if (validationResultList != null && validationResultList.Any()) {
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            WriteObject(instance);
        }
    }
    #endregion

    #region InitializeLBPoolMemberStatistics
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatistics"/>.</summary>
    /// <remarks>Creates an object of type LBPoolMemberStatistics, which can be
    /// used as an input to CRUD APIs where the object type is used as
    /// parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBPoolMemberStatistics")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatistics))]
    public class InitializeLBPoolMemberStatistics : global::System.Management.Automation.PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter
            _Statistics;
        private bool _StatisticsSpecified;

        /// <summary>List of key-value pairs of statistics</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter Statistics {
            get {
                return this._Statistics;
            }

            set {
                this._Statistics = value;
                this._StatisticsSpecified = true;
            }
        }

        /// <summary>
        /// Statistics is optional. When it is omitted, the instance is validated with the property
        /// never set.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatistics");

            EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatistics instance = new EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatistics();

            if (this._StatisticsSpecified) {
                instance.Statistics = this.Statistics;
            }
            var validationResultList = instance.Validate();
            if (validationResultList != null && validationResultList.Any()) {
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            WriteObject(instance);
        }
    }
    #endregion

    #region InitializeLBPoolMemberStatus
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatus"/>.</summary>
    /// <remarks>Creates an object of type LBPoolMemberStatus, which can be used
    /// as an input to CRUD APIs where the object type is used as
    /// parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBPoolMemberStatus")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatus))]
    public class InitializeLBPoolMemberStatus : global::System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// This cmdlet takes no parameters. The object is built with defaults only, then validated
        /// and written.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatus");

            EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatus instance = new EvteTo.Bindings.Nsx.Policy.Model.LBPoolMemberStatus();

            var validationResultList = instance.Validate();
            if (validationResultList != null && validationResultList.Any()) {
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            WriteObject(instance);
        }
    }
    #endregion

    #region InitializeLBPoolStatistics
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatistics"/>.</summary>
    /// <remarks>Creates an object of type LBPoolStatistics, which can be used as
    /// an input to CRUD APIs where the object type is used as
    /// parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBPoolStatistics")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatistics))]
    public class InitializeLBPoolStatistics : global::System.Management.Automation.PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm
            _Alarm;
        private bool _AlarmSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter
            _Statistics;
        private bool _StatisticsSpecified;

        /// <summary>List of alarms per check</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm {
            get {
                return this._Alarm;
            }

            set {
                this._Alarm = value;
                this._AlarmSpecified = true;
            }
        }

        /// <summary>Defines the type of this model in NSX API</summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }

            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>List of statistics</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBStatisticsCounter Statistics {
            get {
                return this._Statistics;
            }

            set {
                this._Statistics = value;
                this._StatisticsSpecified = true;
            }
        }

        /// <summary>
        /// Alarm, ResourceType and Statistics are copied onto the instance built here, which is
        /// then validated and written.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatistics");

            EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatistics instance = new EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatistics();
            if (this._AlarmSpecified) {
                instance.Alarm = this.Alarm;
            }
            if (this._ResourceTypeSpecified) {
                instance.ResourceType = this.ResourceType;
            }
            if (this._StatisticsSpecified) {
                instance.Statistics = this.Statistics;
            }

            var validationResultList = instance.Validate();
            if (validationResultList != null && validationResultList.Any()) {
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            WriteObject(instance);
        }
    }
    #endregion

    #region InitializeLBPoolStatus
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatus"/>.</summary>
    /// <remarks>Creates an object of type LBPoolStatus, which can be used as an
    /// input to CRUD APIs where the object type is used as
    /// parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBPoolStatus")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatus))]
    public class InitializeLBPoolStatus : global::System.Management.Automation.PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm
            _Alarm;
        private bool _AlarmSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>List of alarms per check</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm {
            get {
                return this._Alarm;
            }

            set {
                this._Alarm = value;
                this._AlarmSpecified = true;
            }
        }

        /// <summary>Defines the type of this model in NSX API</summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }

            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// ResourceType is declared mandatory, so PowerShell requires it before this method runs.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatus");

            EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatus instance = new EvteTo.Bindings.Nsx.Policy.Model.LBPoolStatus();
            if (this._AlarmSpecified) {
                instance.Alarm = this.Alarm;
            }
            if (this._ResourceTypeSpecified) {
                instance.ResourceType = this.ResourceType;
            }

            var validationResultList = instance.Validate();
            if (validationResultList != null && validationResultList.Any()) {
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            WriteObject(instance);
        }
    }
    #endregion

    #region InitializeLBRule
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBRule"/>.</summary>
    /// <remarks>Creates an object of type LBRule, which can be used as an input
    /// to CRUD APIs where the object type is used as parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBRule")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBRule))]
    public class InitializeLBRule : global::System.Management.Automation.PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.LBRule.PhaseEnum
            _Phase;
        private bool _PhaseSpecified;
        /// <summary>
        /// Mandatory list. PowerShell rejects an omitted value, but an empty list is passed on to
        /// Validate to judge.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction>
            _Actions;
        private bool _ActionsSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition>
            _MatchConditions;
        private bool _MatchConditionsSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.LBRule.MatchStrategyEnum
            _MatchStrategy;
        private bool _MatchStrategySpecified;

        /// <summary>Phase on which the rule will be executed</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRule.PhaseEnum Phase {
            get {
                return this._Phase;
            }

            set {
                this._Phase = value;
                this._PhaseSpecified = true;
            }
        }

        /// <summary>List of actions which will be taken on a successful
        /// match</summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction>
        Actions {
            get {
                return this._Actions;
            }

            set {
                this._Actions = value;
                this._ActionsSpecified = true;
            }
        }

        /// <summary>List of rule conditions</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition>
        MatchConditions {
            get {
                return this._MatchConditions;
            }

            set {
                this._MatchConditions = value;
                this._MatchConditionsSpecified = true;
            }
        }

        /// <summary>Display name of this resource</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }

            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        /// <summary>Policy for matching the rule conditions</summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRule.MatchStrategyEnum MatchStrategy {
            get {
                return this._MatchStrategy;
            }

            set {
                this._MatchStrategy = value;
                this._MatchStrategySpecified = true;
            }
        }
        /// <summary>
        /// Builds one LBRule. Optional enums such as Phase and MatchStrategy stay unset when
        /// omitted, rather than defaulting to their first value.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBRule");

            EvteTo.Bindings.Nsx.Policy.Model.LBRule instance = new EvteTo.Bindings.Nsx.Policy.Model.LBRule();

            if (this._MatchStrategySpecified) {
                instance.MatchStrategy = this.MatchStrategy;
            }
            if (this._ActionsSpecified) {
                // The list reference is assigned as is, not cloned.
                instance.Actions = this.Actions;
            }
            if (this._DisplayNameSpecified) {
                instance.DisplayName = this.DisplayName;
            }
            if (this._PhaseSpecified) {
                instance.Phase = this.Phase;
            }
            if (this._MatchConditionsSpecified) {
                instance.MatchConditions = this.MatchConditions;
            }
            var validationResultList = instance.Validate();
            if (validationResultList != null && validationResultList.Any()) {
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            WriteObject(instance);
        }
    }
    #endregion

    #region InitializeLBRuleAction
    /// <summary>Creates an object of type <see
    /// cref="EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction"/>.</summary>
    /// <remarks>Creates an object of type LBRuleAction, which can be used as an
    /// input to CRUD APIs where the object type is used as parameter.</remarks>
    [global::System.Management.Automation.CmdletAttribute(global::System.Management.Automation.VerbsData.Initialize,
                                                           "LBRuleAction")]
    [global::System.Management.Automation.OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction))]
    public class InitializeLBRuleAction : global::System.Management.Automation.PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum
            _Type;
        private bool _TypeSpecified;

        /// <summary>Actions</summary>
        [global::System.Management.Automation.Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type {
            get {
                return this._Type;
            }

            set {
                this._Type = value;
                this._TypeSpecified = true;
            }
        }

        /// <summary>
        /// Builds one LBRuleAction. Type is mandatory, so the Specified check is always true when
        /// this runs through PowerShell binding.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize " +
            	"=> EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction");

            EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction instance = new EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction();

            if (this._TypeSpecified) {
                instance.Type = this.Type;
            }
            var validationResultList = instance.Validate();
            if (validationResultList != null && validationResultList.Any()) {
                foreach (var item in validationResultList) {
                    WriteError(new System.Management.Automation.ErrorRecord(
                        new System.ArgumentException(item.ErrorMessage),
                        string.Empty,
                        System.Management.Automation.ErrorCategory.InvalidArgument,
                        item));
                }

                // Read the documentation for validation details.
                throw new System.ArgumentException();
            }


            // Written only after validation reported no problems.
            WriteObject(instance);
        }
    }
    #endregion
}
