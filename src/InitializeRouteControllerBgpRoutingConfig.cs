namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Bindings = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Construct input for <see cref="RouteControllerBgpRoutingConfig" />
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteControllerBgpRoutingConfig")]
    [OutputType(typeof(Bindings.RouteControllerBgpRoutingConfig))]
    public class InitializeRouteControllerBgpRoutingConfig : PSCmdlet
    {
        #region properties
        /// <summary>
        /// The Specified flags record whether PowerShell bound a parameter. Value types such as
        /// bool and int read the same when omitted and when passed as false or 0, so the getter
        /// value alone cannot tell them apart.
        /// </summary>
        private bool _Ecmp;
        /// <summary>
        /// If true, it indicates to use *ECMP* path for forwarding traffic if there exist paths from same neighbor or different neighbors.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Ecmp
        {
            get { return _Ecmp; }
            // Every setter raises its Specified flag, even when the value equals the type default.
            // This lets an explicit -Ecmp:$false count as supplied.
            set
            {
                _Ecmp = value;
                _EcmpSpecified = true;
            }
        }
        private bool _EcmpSpecified;

        private string _Description;
        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private bool _DescriptionSpecified;

        private Bindings.SelfResourceLink _Self;
        [Parameter(Mandatory = false)]
        public Bindings.SelfResourceLink Self
        {
            get { return _Self; }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private bool _SelfSpecified;

        private string _DisplayName;
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private bool _DisplayNameSpecified;

        private System.Collections.Generic.List<Bindings.ChildPolicyConfigResource> _Children;
        /// <summary>
        /// Default and optionally user configured configuration for this resource type.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Bindings.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private bool _ChildrenSpecified;

        private System.Collections.Generic.List<Bindings.Tag> _Tags;
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Bindings.Tag> Tags
        {
            get { return _Tags; }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private bool _TagsSpecified;

        private Bindings.BgpGracefulRestartConfig _GracefulRestartConfig;
        /// <summary>
        /// This property has two functionalities, but not limited to, as mentioned below. Helper Mode - This mode indicates that the local node can assist the neighbor to recover forwarding plane while restarting or restarted. Restarting Mode - If local node is restarting, it holds BGP adjacency with peers for a period, specified by user or default value, and marks those routes as STALE. This constitutes that forwarding plane is intact and continues to forward traffic.
        /// </summary>
        [Parameter(Mandatory = false)]
        public Bindings.BgpGracefulRestartConfig GracefulRestartConfig
        {
            get { return _GracefulRestartConfig; }
            set
            {
                _GracefulRestartConfig = value;
                _GracefulRestartConfigSpecified = true;
            }
        }
        private bool _GracefulRestartConfigSpecified;

        private string _ResourceType;
        /// <summary>
        /// Must be set to the value &apos;RouteControllerBgpRoutingConfig&apos; for this resource type.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// A value of 0 here is indistinguishable from an omitted parameter unless
        /// _RevisionSpecified is checked.
        /// </summary>
        private int _Revision;
        /// <summary>
        /// The \_revision property describes the current revision of the resource. To prevent clients from overwriting each other&apos;s changes, PUT operations must include the current \_revision of the resource, which clients should obtain by issuing a GET operation. If the \_revision provided in a PUT request is missing or stale, the operation will be rejected.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision; }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private bool _RevisionSpecified;

        /// <summary>
        /// Kept as a string because both ASPLAIN and ASDOT forms are accepted. In ASDOT, 10.20 is
        /// the same number as ASPLAIN 10 * 65536 + 20 = 655380.
        /// </summary>
        private string _LocalAsNum;
        /// <summary>
        /// BGP Autonomous System number identification. Accepted formats: 1. ASPLAIN: Decimal Value between 1-4294967295 2. ASDOT : Decimal Value &lt;1-65535&gt;.&lt;0-65535&gt; Example:10.20
        /// </summary>
        [Parameter(Mandatory = true)]
        public string LocalAsNum
        {
            get { return _LocalAsNum; }
            set
            {
                _LocalAsNum = value;
                _LocalAsNumSpecified = true;
            }
        }
        private bool _LocalAsNumSpecified;

        /// <summary>
        /// ulong means the binder rejects negative timer values before the setter is called.
        /// </summary>
        private ulong _PeerRouteConvergenceTimer;
        /// <summary>
        /// This is the amount of time the local gateway waits for peers to re-announce all routes. The default is 300 seconds.
        /// </summary>
        [Parameter(Mandatory = false)]
        public ulong PeerRouteConvergenceTimer
        {
            get { return _PeerRouteConvergenceTimer; }
            set
            {
                _PeerRouteConvergenceTimer = value;
                _PeerRouteConvergenceTimerSpecified = true;
            }
        }
        private bool _PeerRouteConvergenceTimerSpecified;

        private bool _MultipathRelax;
        /// <summary>
        /// This option allows BGP to select multiple equal cost paths (ECMP-path) as the best paths for prefix, and install same to the RIB and the FIB.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MultipathRelax
        {
            get { return _MultipathRelax; }
            set
            {
                _MultipathRelax = value;
                _MultipathRelaxSpecified = true;
            }
        }
        private bool _MultipathRelaxSpecified;

        private string _Id;
        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private bool _IdSpecified;
        #endregion

        /// <summary>
        /// Runs once per pipeline input record and builds a fresh object each time, so emitted
        /// objects never share state.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteControllerBgpRoutingConfig");
            Bindings.RouteControllerBgpRoutingConfig item = new Bindings.RouteControllerBgpRoutingConfig();
            if (_EcmpSpecified)
            {
                item.Ecmp = Ecmp;
            }
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                item.Children = Children;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            if (_GracefulRestartConfigSpecified)
            {
                item.GracefulRestartConfig = GracefulRestartConfig;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            if (_LocalAsNumSpecified)
            {
                item.LocalAsNum = LocalAsNum;
            }
            if (_PeerRouteConvergenceTimerSpecified)
            {
                item.PeerRouteConvergenceTimer = PeerRouteConvergenceTimer;
            }
            if (_MultipathRelaxSpecified)
            {
                item.MultipathRelax = MultipathRelax;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }

            var Validator = item.Validate();
            // A null result and an empty result both mean the object passed and is emitted.
            if (Validator != null && Validator.Any())
            {
                foreach (var result in Validator)
                {
                    // Each failure is written as its own non-terminating error first, so the user
                    // sees every message, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The throw stops the cmdlet after the errors are listed, so an invalid object is
                // never written to the pipeline.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(item);
        }
    }
}
