namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Sdk.Nsx.Policy.Initialize;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Returns an initialized 'VsphereClusterNodeVMDeploymentConfig' object. 
    /// </summary>
    [Cmdlet("Initialize", "VsphereClusterNodeVMDeploymentConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VsphereClusterNodeVMDeploymentConfig))]
    public class InitializeVsphereClusterNodeVMDeploymentConfig : PSCmdlet {
    
        /// <summary>
        /// <para type="description">ID of deployment target</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string VcId { get {return _VcId;} set { _VcId = value; _VcIdSpecified = true;}}
        /// <summary>
        /// Mandatory. The paired flag below records binding so that an unset field can be told
        /// apart from null.
        /// </summary>
        private string _VcId;
        private bool _VcIdSpecified = false;

        /// <summary>
        /// <para type="description">Array of IPv6 subnet config for management port</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.IPSubnet> ManagementPortIpv6Subnets { get {return _ManagementPortIpv6Subnets;} set { _ManagementPortIpv6Subnets = value; _ManagementPortIpv6SubnetsSpecified = true;}}
        /// <summary>
        /// Stays null unless bound. An explicitly bound empty list still sets the flag.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.IPSubnet> _ManagementPortIpv6Subnets;
        private bool _ManagementPortIpv6SubnetsSpecified = false;

        /// <summary>
        /// <para type="description">NTP server  can be IP address or hostname</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> NtpServers { get {return _NtpServers;} set { _NtpServers = value; _NtpServersSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -NtpServers.
        /// </summary>
        private List<string> _NtpServers;
        private bool _NtpServersSpecified = false;

        /// <summary>
        /// <para type="description">network id of management port</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string ManagementNetworkId { get {return _ManagementNetworkId;} set { _ManagementNetworkId = value; _ManagementNetworkIdSpecified = true;}}
        /// <summary>
        /// Mandatory, so binding fails before ProcessRecord if no value is supplied.
        /// </summary>
        private string _ManagementNetworkId;
        private bool _ManagementNetworkIdSpecified = false;

        /// <summary>
        /// <para type="description">Whether to allow root SSH logins</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool AllowSshRootLogin { get {return _AllowSshRootLogin;} set { _AllowSshRootLogin = value; _AllowSshRootLoginSpecified = true;}}
        /// <summary>
        /// A bool defaults to false, so the flag below, not the value, shows whether the caller
        /// passed the switch value.
        /// </summary>
        private bool _AllowSshRootLogin;
        private bool _AllowSshRootLoginSpecified = false;

        /// <summary>
        /// <para type="description">Hostname.  If network is DHCP, this should be reverse lookup resolvable name.</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Hostname { get {return _Hostname;} set { _Hostname = value; _HostnameSpecified = true;}}
        /// <summary>
        /// Mandatory, so it is always bound before ProcessRecord runs.
        /// </summary>
        private string _Hostname;
        private bool _HostnameSpecified = false;

        /// <summary>
        /// <para type="description">ID of resource pool or compute resource</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string ComputeId { get {return _ComputeId;} set { _ComputeId = value; _ComputeIdSpecified = true;}}
        /// <summary>
        /// Mandatory, so it is always bound before ProcessRecord runs.
        /// </summary>
        private string _ComputeId;
        private bool _ComputeIdSpecified = false;

        /// <summary>
        /// <para type="description">Array of DNS server IP addresses</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> DnsServers { get {return _DnsServers;} set { _DnsServers = value; _DnsServersSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -DnsServers.
        /// </summary>
        private List<string> _DnsServers;
        private bool _DnsServersSpecified = false;

        /// <summary>
        /// <para type="description">ID of inventory folder</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string FolderId { get {return _FolderId;} set { _FolderId = value; _FolderIdSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -FolderId.
        /// </summary>
        private string _FolderId;
        private bool _FolderIdSpecified = false;

        /// <summary>
        /// <para type="description">ID of esx host. It's necessary only if resource pool is used as compute resource</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public string HostId { get {return _HostId;} set { _HostId = value; _HostIdSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -HostId.
        /// </summary>
        private string _HostId;
        private bool _HostIdSpecified = false;

        /// <summary>
        /// <para type="description">Datastore/Storage id</para>
        /// <para type="description">Required　: true</para>
        /// </summary>
        [Parameter(Mandatory=true)]
        public string StorageId { get {return _StorageId;} set { _StorageId = value; _StorageIdSpecified = true;}}
        /// <summary>
        /// Mandatory, so it is always bound before ProcessRecord runs.
        /// </summary>
        private string _StorageId;
        private bool _StorageIdSpecified = false;

        /// <summary>
        /// <para type="description">Whether to enable SSH</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool EnableSsh { get {return _EnableSsh;} set { _EnableSsh = value; _EnableSshSpecified = true;}}
        /// <summary>
        /// Defaults to false. The flag records whether it was bound.
        /// </summary>
        private bool _EnableSsh;
        private bool _EnableSshSpecified = false;

        /// <summary>
        /// This parameter has no help text. The enum type comes from the model's nested
        /// DiskProvisioningEnum.
        /// </summary>
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.VsphereClusterNodeVMDeploymentConfig.DiskProvisioningEnum DiskProvisioning { get {return _DiskProvisioning;} set { _DiskProvisioning = value; _DiskProvisioningSpecified = true;}}
        /// <summary>
        /// Holds the enum's default value until bound.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.VsphereClusterNodeVMDeploymentConfig.DiskProvisioningEnum _DiskProvisioning;
        private bool _DiskProvisioningSpecified = false;

        /// <summary>
        /// <para type="description">Default gateway IPv6 addresses</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> DefaultIpv6GatewayAddresses { get {return _DefaultIpv6GatewayAddresses;} set { _DefaultIpv6GatewayAddresses = value; _DefaultIpv6GatewayAddressesSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -DefaultIpv6GatewayAddresses.
        /// </summary>
        private List<string> _DefaultIpv6GatewayAddresses;
        private bool _DefaultIpv6GatewayAddressesSpecified = false;

        /// <summary>
        /// <para type="description">Array of IPv4 subnet config for management port</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.IPSubnet> ManagementPortSubnets { get {return _ManagementPortSubnets;} set { _ManagementPortSubnets = value; _ManagementPortSubnetsSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -ManagementPortSubnets.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.IPSubnet> _ManagementPortSubnets;
        private bool _ManagementPortSubnetsSpecified = false;

        /// <summary>
        /// Mandatory. The enum is declared on ClusterNodeVMDeploymentConfig, not on the
        /// vSphere-specific type, yet it is assigned to this result.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ClusterNodeVMDeploymentConfig.PlacementTypeEnum PlacementType { get {return _PlacementType;} set { _PlacementType = value; _PlacementTypeSpecified = true;}}
        /// <summary>
        /// Holds the enum's default value until binding sets it.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.ClusterNodeVMDeploymentConfig.PlacementTypeEnum _PlacementType;
        /// <summary>
        /// Because the parameter is mandatory, this is true by the time ProcessRecord runs.
        /// </summary>
        private bool _PlacementTypeSpecified = false;

        /// <summary>
        /// <para type="description">Array of DNS search domains</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> SearchDomains { get {return _SearchDomains;} set { _SearchDomains = value; _SearchDomainsSpecified = true;}}
        private List<string> _SearchDomains;
        /// <summary>
        /// Stays false unless -SearchDomains is bound.
        /// </summary>
        private bool _SearchDomainsSpecified = false;

        /// <summary>
        /// <para type="description">Default gateway IP addresses</para>
        /// <para type="description">Required　: false</para>
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<string> DefaultGatewayAddresses { get {return _DefaultGatewayAddresses;} set { _DefaultGatewayAddresses = value; _DefaultGatewayAddressesSpecified = true;}}
        /// <summary>
        /// Stays null unless the caller passes -DefaultGatewayAddresses.
        /// </summary>
        private List<string> _DefaultGatewayAddresses;
        private bool _DefaultGatewayAddressesSpecified = false;

        /// <summary>
        /// Creates one result per call. Each bound input is assigned to it. All other
        /// properties keep the model's defaults when Validate runs.
        /// </summary>
        protected override void ProcessRecord() { 
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VsphereClusterNodeVMDeploymentConfig");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VsphereClusterNodeVMDeploymentConfig{};
            // Each input is copied to the result, guarded by its Specified flag.
            if(_PlacementTypeSpecified){ result.PlacementType = this.PlacementType; }
            if(_VcIdSpecified){ result.VcId = this.VcId; }
            if(_ManagementPortIpv6SubnetsSpecified){ result.ManagementPortIpv6Subnets = this.ManagementPortIpv6Subnets; }
            if(_NtpServersSpecified){ result.NtpServers = this.NtpServers; }
            if(_ManagementNetworkIdSpecified){ result.ManagementNetworkId = this.ManagementNetworkId; }
            if(_AllowSshRootLoginSpecified){ result.AllowSshRootLogin = this.AllowSshRootLogin; }
            if(_HostnameSpecified){ result.Hostname = this.Hostname; }
            if(_ComputeIdSpecified){ result.ComputeId = this.ComputeId; }
            if(_DnsServersSpecified){ result.DnsServers = this.DnsServers; }
            if(_FolderIdSpecified){ result.FolderId = this.FolderId; }
            if(_HostIdSpecified){ result.HostId = this.HostId; }
            if(_StorageIdSpecified){ result.StorageId = this.StorageId; }
            if(_EnableSshSpecified){ result.EnableSsh = this.EnableSsh; }
            if(_DiskProvisioningSpecified){ result.DiskProvisioning = this.DiskProvisioning; }
            if(_DefaultIpv6GatewayAddressesSpecified){ result.DefaultIpv6GatewayAddresses = this.DefaultIpv6GatewayAddresses; }
            if(_ManagementPortSubnetsSpecified){ result.ManagementPortSubnets = this.ManagementPortSubnets; }
            if(_SearchDomainsSpecified){ result.SearchDomains = this.SearchDomains; }
            if(_DefaultGatewayAddressesSpecified){ result.DefaultGatewayAddresses = this.DefaultGatewayAddresses; }
            // A null or empty result from Validate is treated as valid.
            IEnumerable<IValidationResult> results = result.Validate();
            if (results != null && results.Any())
            {
                // Each message is written as its own non-terminating error, so all of them are
                // reported before the throw.
                foreach (var r in results) {
                  WriteError(new ErrorRecord(new ArgumentException(r.ErrorMessage), "", ErrorCategory.InvalidArgument, r));
                }
                // Stops the cmdlet after writing the errors. WriteObject is then never reached for
                // this record.
                throw new ArgumentException();
            }
            // Emitted only when validation found nothing.
            WriteObject(result);
        }
    }
}
