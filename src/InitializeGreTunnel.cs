namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// <p>GRE tunnel definition</p> 
    /// </summary>
    [Cmdlet("Initialize", "GreTunnel", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GreTunnel))]
    public class InitializeGreTunnel : PSCmdlet {
        /// <summary>
        /// Description is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>Description of this resource</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Self is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>Link to this resource</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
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
        private bool _SelfSpecified;

        /// <remarks>
        /// <p>Max transmission unit for this tunnel. MTU on tunnel interface is 64 bytes
        /// less than tunnel MTU and differs in case tunnel is IPv4 or IPv6.</p> 
        /// <p><b>Min value: </b>68</p> 
        /// <p><b>Max value: </b>1600</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public int Mtu { 
            // Mtu is documented as 68 to 1600 bytes, and the interface MTU is 64 bytes less, so a
            // tunnel MTU of 1500 gives an interface MTU of 1436.
            get { return _Mtu;}
            set {
                _Mtu = value;
                _MtuSpecified = true;
            }
        }
        /// <summary>
        /// An unset Mtu reads as 0, which is below the documented minimum of 68, so only
        /// _MtuSpecified shows whether a value was given.
        /// </summary>
        private int _Mtu;
        private bool _MtuSpecified;

        /// <summary>
        /// The configuration to determine the IP address reachability of tunnel ep. For
        /// now option to specify keepalive configuration is exposed to the user.
        /// TunnelKeepalive is inactivated by default.
        /// </summary>
        /// <remarks>
        /// <p>Dead peer detection configuration for the tunnel.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public TunnelKeepAlive TunnelKeepalive { 
            get { return _TunnelKeepalive;}
            set {
                _TunnelKeepalive = value;
                _TunnelKeepaliveSpecified = true;
            }
        }
        private TunnelKeepAlive _TunnelKeepalive;
        private bool _TunnelKeepaliveSpecified;

        /// <summary>
        /// DisplayName is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>Defaults to ID if not set</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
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
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Children is inherited from TransportNode
        /// </summary>
        /// <remarks>
        /// <p>All the TransportNodetypes. Only one child of each type can be created.
        /// TransportNodeState information is not returned unless explicitly requested
        /// (for performance reasons)</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// List of IP addresses belonging to different transport zones. They could be
        /// tunnel endpoint addresses or IP address configured on interface (typically for
        /// L2VPN). Right now, there could be atmost two addresses of type "TUNNEL" in
        /// the list, one belonging to overlay transport zone and one belonging to
        /// vlan_hostswith transport zone. Both these tunnel IP addresses must belong to
        /// the same address family, IPv4 or IPv6.
        /// </summary>
        /// <remarks>
        /// <p>List of source tunnel addresses for transport nodes.</p> 
        /// <p><b>Min length: </b>1</p> 
        /// </remarks>
        [Parameter (Mandatory = true)]
        public List<TunnelAddress> TunnelAddress { 
            // TunnelAddress is mandatory and documented with a minimum length of 1, so an empty
            // list does not meet the documented rule.
            get { return _TunnelAddress;}
            set {
                _TunnelAddress = value;
                _TunnelAddressSpecified = true;
            }
        }
        private List<TunnelAddress> _TunnelAddress;
        private bool _TunnelAddressSpecified;

        /// <summary>
        /// Tags is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>Opaque identifiers meaningful to the API user</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <remarks>
        /// <p>Enable/disable tunnel.</p> 
        /// <p><b>Default value: </b>true</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public bool Enabled { 
            get { return _Enabled;}
            set {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
        /// <summary>
        /// Enabled documents a default of true, while the unset bool field reads false;
        /// _EnabledSpecified is what separates the two cases.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;

        /// <summary>
        /// ResourceType is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>The ResourceType is used to identify the specialized sub-type of a
        /// resource.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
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
        private bool _ResourceTypeSpecified;

        /// <remarks>
        /// <p>Remote GRE tunnel endpoint IP address.</p> 
        /// <p><b>Min length: </b>7</p> 
        /// </remarks>
        [Parameter (Mandatory = true)]
        public string DestinationAddress { 
            // DestinationAddress must be at least 7 characters long, the length of the shortest
            // dotted IPv4 form such as 1.1.1.1.
            get { return _DestinationAddress;}
            set {
                _DestinationAddress = value;
                _DestinationAddressSpecified = true;
            }
        }
        private string _DestinationAddress;
        private bool _DestinationAddressSpecified;

        /// <summary>
        /// Revision is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>The _revision property describes the current revision of the resource. To
        /// prevent clients from overwriting each other's changes, PUT operations must
        /// include the current _revision of the resource, which clients should obtain by
        /// issuing a GET operation. If the _revision provided in a PUT request is
        /// missing or stale, the operation will be rejected.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Id is inherited from Resource
        /// </summary>
        /// <remarks>
        /// <p>Resource id</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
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
        private bool _IdSpecified;

        /// <summary>
        /// Creating a GreTunnel and validating it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GreTunnel");
            // A new GreTunnel is built for each input record, and the validation below decides
            // whether it is written.
            GreTunnel model = new GreTunnel();
            if(_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if(_SelfSpecified)
            {
                model.Self = Self;
            }
            if(_MtuSpecified)
            {
                model.Mtu = Mtu;
            }
            if(_TunnelKeepaliveSpecified)
            {
                model.TunnelKeepalive = TunnelKeepalive;
            }
            if(_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if(_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if(_TunnelAddressSpecified)
            {
                model.TunnelAddress = TunnelAddress;
            }
            if(_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if(_EnabledSpecified)
            {
                model.Enabled = Enabled;
            }
            if(_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if(_DestinationAddressSpecified)
            {
                model.DestinationAddress = DestinationAddress;
            }
            if(_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if(_IdSpecified)
            {
                model.Id = Id;
            }

            var vresults = model.Validate();
            if(vresults != null && vresults.Any())
            {
                foreach(var vresult in vresults)
                    WriteError(new ErrorRecord(new ArgumentException(vresult.ErrorMessage), "", ErrorCategory.InvalidArgument, vresult));
                // Throwing after all errors are written keeps an invalid tunnel off the pipeline
                // and fails the command.
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
}
