namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Bindings = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Construct input for <see cref="RouteControllerInterface" />
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteControllerInterface")]
    [OutputType(typeof(Bindings.RouteControllerInterface))]
    public class InitializeRouteControllerInterface : PSCmdlet
    {
        #region properties
        /// <summary>
        /// The Specified flags mark which parameters were bound, since Mtu and Revision read 0 and
        /// UrpfMode reads its first enum member when omitted.
        /// </summary>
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

        /// <summary>
        /// An omitted Mtu and an explicit 0 both read 0 through the getter, so only _MtuSpecified
        /// separates them.
        /// </summary>
        private int _Mtu;
        /// <summary>
        /// Logical interface MTU(Maximum Transmission Unit) is the largest size packet or frame, specified in octets (eight-bit bytes), that can be sent in a packet- or frame-based network. The Transmission Control Protocol uses the MTU to determine the maximum size of each packet in any transmission.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Mtu
        {
            get { return _Mtu; }
            set
            {
                _Mtu = value;
                _MtuSpecified = true;
            }
        }
        private bool _MtuSpecified;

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

        /// <summary>
        /// An enum field defaults to its zero-valued member, so reading UrpfMode cannot show
        /// whether the user chose a mode.
        /// </summary>
        private Bindings.RouteControllerInterface.UrpfModeEnum _UrpfMode;
        /// <summary>
        /// Unicast reverse path forwarding mode. In case NONE, no rpf check performs. In case STRICT, Reverse path forwarding check passes when arriving on the interface is same as the return path, otherwise fails.
        /// </summary>
        [Parameter(Mandatory = false)]
        public Bindings.RouteControllerInterface.UrpfModeEnum UrpfMode
        {
            get { return _UrpfMode; }
            set
            {
                _UrpfMode = value;
                _UrpfModeSpecified = true;
            }
        }
        private bool _UrpfModeSpecified;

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

        /// <summary>
        /// Mandatory, so PowerShell prompts or fails binding when it is absent. An empty list
        /// passed explicitly still binds and sets the flag.
        /// </summary>
        private System.Collections.Generic.List<Bindings.RouteControllerInterfaceAddress> _InterfaceAddress;
        /// <summary>
        /// List of ip address assigned to this interface.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<Bindings.RouteControllerInterfaceAddress> InterfaceAddress
        {
            get { return _InterfaceAddress; }
            set
            {
                _InterfaceAddress = value;
                _InterfaceAddressSpecified = true;
            }
        }
        private bool _InterfaceAddressSpecified;

        private System.Collections.Generic.List<Bindings.InterfaceSubnet> _FloatingIpSubnets;
        /// <summary>
        /// Floating IP subnets on the interface.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Bindings.InterfaceSubnet> FloatingIpSubnets
        {
            get { return _FloatingIpSubnets; }
            set
            {
                _FloatingIpSubnets = value;
                _FloatingIpSubnetsSpecified = true;
            }
        }
        private bool _FloatingIpSubnetsSpecified;

        private string _ResourceType;
        /// <summary>
        /// Must be set to the value &apos;RouteControllerInterface&apos; for this resource type.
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
        /// Creates a new RouteControllerInterface for each pipeline record, validates it, and
        /// writes it only if validation is empty.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteControllerInterface");
            Bindings.RouteControllerInterface item = new Bindings.RouteControllerInterface();
            if (_DescriptionSpecified)
            {
                item.Description = Description;
            }
            if (_SelfSpecified)
            {
                item.Self = Self;
            }
            if (_MtuSpecified)
            {
                item.Mtu = Mtu;
            }
            if (_DisplayNameSpecified)
            {
                item.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                item.Children = Children;
            }
            if (_UrpfModeSpecified)
            {
                item.UrpfMode = UrpfMode;
            }
            if (_TagsSpecified)
            {
                item.Tags = Tags;
            }
            if (_InterfaceAddressSpecified)
            {
                item.InterfaceAddress = InterfaceAddress;
            }
            if (_FloatingIpSubnetsSpecified)
            {
                item.FloatingIpSubnets = FloatingIpSubnets;
            }
            if (_ResourceTypeSpecified)
            {
                item.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                item.Revision = Revision;
            }
            if (_IdSpecified)
            {
                item.Id = Id;
            }

            var Validator = item.Validate();
            // Validation errors are all reported before the terminating throw, so a single bad
            // record stops the pipeline.
            if (Validator != null && Validator.Any())
            {
                foreach (var result in Validator)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // A bare ArgumentException carries no message; the details are in the ErrorRecords
                // written just above.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
