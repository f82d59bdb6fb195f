namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Bindings = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Construct input for <see cref="RouteControllerInterfaceAddress" />
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RouteControllerInterfaceAddress")]
    [OutputType(typeof(Bindings.RouteControllerInterfaceAddress))]
    public class InitializeRouteControllerInterfaceAddress : PSCmdlet
    {
        #region properties
        /// <summary>
        /// Optional. When the parameter is omitted, the object keeps its constructor default for
        /// InterfaceSubnet instead of receiving null.
        /// </summary>
        private System.Collections.Generic.List<Bindings.InterfaceSubnet> _InterfaceSubnet;
        /// <summary>
        /// List of ip address on the portgroup assigned to edge interface.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Bindings.InterfaceSubnet> InterfaceSubnet
        {
            get { return _InterfaceSubnet; }
            set
            {
                _InterfaceSubnet = value;
                _InterfaceSubnetSpecified = true;
            }
        }
        private bool _InterfaceSubnetSpecified;

        /// <summary>
        /// Mandatory, so the copy guarded by _PortgroupIdSpecified always happens during normal
        /// cmdlet invocation.
        /// </summary>
        private string _PortgroupId;
        /// <summary>
        /// Segment/Distributed port group  to which this interface is connected to.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PortgroupId
        {
            get { return _PortgroupId; }
            set
            {
                _PortgroupId = value;
                _PortgroupIdSpecified = true;
            }
        }
        private bool _PortgroupIdSpecified;

        private string _VirtualNetworkAppliancePath;
        /// <summary>
        /// VNA(Virtual Network Appliance) path refers to the unique identifier that is assigned to identify the route controller within the vSphere perspective. It is constructed based on the inventory path of the route controller. This is a read only attribute.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string VirtualNetworkAppliancePath
        {
            get { return _VirtualNetworkAppliancePath; }
            set
            {
                _VirtualNetworkAppliancePath = value;
                _VirtualNetworkAppliancePathSpecified = true;
            }
        }
        private bool _VirtualNetworkAppliancePathSpecified;
        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RouteControllerInterfaceAddress");
            Bindings.RouteControllerInterfaceAddress item = new Bindings.RouteControllerInterfaceAddress();
            // Only bound parameters are copied, so omitted fields keep whatever the binding object
            // initialises them to.
            if (_InterfaceSubnetSpecified)
            {
                item.InterfaceSubnet = InterfaceSubnet;
            }
            if (_PortgroupIdSpecified)
            {
                item.PortgroupId = PortgroupId;
            }
            if (_VirtualNetworkAppliancePathSpecified)
            {
                item.VirtualNetworkAppliancePath = VirtualNetworkAppliancePath;
            }

            // Validation runs after copying, so it sees exactly the user's values plus the
            // defaults.
            var Validator = item.Validate();
            if (Validator != null && Validator.Any())
            {
                foreach (var result in Validator)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after every validation message has been written as an error record.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
