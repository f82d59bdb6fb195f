using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Cmdlet
    /// <summary>
    /// Initialize a StandardHostSwitch instance with the commonly used parameters.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "StandardHostSwitch", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new Type[] { typeof(StandardHostSwitch) })]
    public class InitializeStandardHostSwitch : PSCmdlet
    {
        // Related schemas
        
        /// <summary>
        /// <para type="documentation">The setting for optimizing the placement of packet processing in eswitchthread (net-vdsvc) and
        /// worldlets (vcpu). 3 options are possible, LatencyAggressive, LatencyModerate or disable
        /// (all mutually exclusive). </para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<CpuCoreConfigForEnhancedNetworkingStackSwitch> CpuConfig 
        {
            // Reading the value back does not touch the flag. Only the setter marks the parameter
            // as supplied.
            get { return this._CpuConfig; }
            // PowerShell calls the setter only for parameters given on the command line. The flag
            // therefore records that the caller passed this value, even when the value passed is
            // null.
            set { this._CpuConfig = value; this._CpuConfigSpecified = true; }
        }

        // This stays null until the parameter is bound. ProcessRecord copies it only when the flag
        // below is set, so an unbound field never overwrites the model's own default.
        private List<CpuCoreConfigForEnhancedNetworkingStackSwitch> _CpuConfig;
        // Starts false so that an omitted parameter leaves the matching property of the output
        // object untouched.
        private bool _CpuConfigSpecified = false;

        /// <summary>
        /// <para type="documentation">(Required) Physical NICs connected to the overlay network.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Pnic> Pnics 
        {
            get { return this._Pnics; }
            set { this._Pnics = value; this._PnicsSpecified = true; }
        }

        private List<Pnic> _Pnics;
        private bool _PnicsSpecified = false;

        /// <summary>
        /// <para type="documentation">Contains Transport Node connection between Switch entry and Profile entry.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<TransportNodeProfileSubConfig> TransportNodeProfileSubConfigs 
        {
            get { return this._TransportNodeProfileSubConfigs; }
            set { this._TransportNodeProfileSubConfigs = value; this._TransportNodeProfileSubConfigsSpecified = true; }
        }

        private List<TransportNodeProfileSubConfig> _TransportNodeProfileSubConfigs;
        private bool _TransportNodeProfileSubConfigsSpecified = false;

        /// <summary>
        /// <para type="documentation">Host switch mode enumeration</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public StandardHostSwitch.HostSwitchModeEnum HostSwitchMode 
        {
            // Enum parameters need a separate flag because the enum's default member cannot be
            // told apart from "not passed" by value alone.
            get { return this._HostSwitchMode; }
            set { this._HostSwitchMode = value; this._HostSwitchModeSpecified = true; }
        }

        // Holds the enum's default member until bound. Without the flag, that default would be
        // copied onto every object built.
        private StandardHostSwitch.HostSwitchModeEnum _HostSwitchMode;
        private bool _HostSwitchModeSpecified = false;

        /// <summary>
        /// <para type="documentation">Describes how the IP address for a transport node is assigned. An IpAssignmentSpec of IpAssignmentType
        /// StaticIpListSpec specifies a static list of IP address pool to be used for assigning IP address
        /// to host switches.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public IpAssignmentSpec IpAssignmentSpec 
        {
            get { return this._IpAssignmentSpec; }
            set { this._IpAssignmentSpec = value; this._IpAssignmentSpecSpecified = true; }
        }

        private IpAssignmentSpec _IpAssignmentSpec;
        private bool _IpAssignmentSpecSpecified = false;

        /// <summary>
        /// <para type="documentation">Host switch type enumeration</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public StandardHostSwitch.HostSwitchTypeEnum HostSwitchType 
        {
            get { return this._HostSwitchType; }
            set { this._HostSwitchType = value; this._HostSwitchTypeSpecified = true; }
        }

        private StandardHostSwitch.HostSwitchTypeEnum _HostSwitchType;
        private bool _HostSwitchTypeSpecified = false;

        /// <summary>
        /// <para type="documentation">VLAN ID for the virtual switch.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Vlan 
        {
            // A long defaults to 0, so the flag is what separates an explicit VLAN 0 from no VLAN
            // given.
            get { return this._Vlan; }
            set { this._Vlan = value; this._VlanSpecified = true; }
        }

        // The value 0 is a legitimate input here. The flag, not the number, decides whether it is
        // copied.
        private long _Vlan;
        private bool _VlanSpecified = false;

        /// <summary>
        /// <para type="documentation">This indicates the pnic migration happens after uninstallation.Pnic uninstall migrate happens
        /// if no_of_pnics &gt; 1.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Pnic> PnicsUninstallMigration 
        {
            get { return this._PnicsUninstallMigration; }
            set { this._PnicsUninstallMigration = value; this._PnicsUninstallMigrationSpecified = true; }
        }

        private List<Pnic> _PnicsUninstallMigration;
        private bool _PnicsUninstallMigrationSpecified = false;

        /// <summary>
        /// <para type="documentation">Load Balance Strategy</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public StandardHostSwitch.EcmpModeEnum EcmpMode 
        {
            get { return this._EcmpMode; }
            set { this._EcmpMode = value; this._EcmpModeSpecified = true; }
        }

        private StandardHostSwitch.EcmpModeEnum _EcmpMode;
        private bool _EcmpModeSpecified = false;

        /// <summary>
        /// <para type="documentation">(Required only for on-legacy hosts) Uplinks for VDS profiles.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<VdsUplink> Uplinks 
        {
            get { return this._Uplinks; }
            set { this._Uplinks = value; this._UplinksSpecified = true; }
        }

        private List<VdsUplink> _Uplinks;
        private bool _UplinksSpecified = false;

        /// <summary>
        /// <para type="documentation">This indicates the vmknic migration happens before installation.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<VmknicNetwork> VmkInstallMigration 
        {
            get { return this._VmkInstallMigration; }
            set { this._VmkInstallMigration = value; this._VmkInstallMigrationSpecified = true; }
        }

        private List<VmknicNetwork> _VmkInstallMigration;
        private bool _VmkInstallMigrationSpecified = false;

        /// <summary>
        /// <para type="documentation">Migrates PNICs if this field is set to true else PNICs will be migrated to backed DVPorts in
        /// case of VDS if there is any network mismatch. Have no impact on NVDS Switches.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool IsMigratePnics 
        {
            // For a bool, false is both the unset default and a meaningful choice. The flag lets
            // an explicit false reach the output object.
            get { return this._IsMigratePnics; }
            set { this._IsMigratePnics = value; this._IsMigratePnicsSpecified = true; }
        }

        // Copied only when the flag is set, so the model keeps its own default when the switch is
        // omitted.
        private bool _IsMigratePnics;
        private bool _IsMigratePnicsSpecified = false;

        /// <summary>
        /// <para type="documentation">Describes how the IPv6 address for a transport node is assigned. An IPv6AssignmentSpec of IpAssignmentType
        /// StaticIpListSpec specifies a static list of IP address pool to be used for assigning IP address
        /// to host switches.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Ipv6AssignmentSpec Ipv6AssignmentSpec 
        {
            get { return this._Ipv6AssignmentSpec; }
            set { this._Ipv6AssignmentSpec = value; this._Ipv6AssignmentSpecSpecified = true; }
        }

        private Ipv6AssignmentSpec _Ipv6AssignmentSpec;
        private bool _Ipv6AssignmentSpecSpecified = false;

        /// <summary>
        /// <para type="documentation">Map of host switch profile ids for each profile resource type</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<HostSwitchProfileTypeIdEntry> HostSwitchProfileIds 
        {
            get { return this._HostSwitchProfileIds; }
            set { this._HostSwitchProfileIds = value; this._HostSwitchProfileIdsSpecified = true; }
        }

        private List<HostSwitchProfileTypeIdEntry> _HostSwitchProfileIds;
        private bool _HostSwitchProfileIdsSpecified = false;

        /// <summary>
        /// <para type="documentation">List of transport zone endpoints</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<TransportZoneEndPoint> TransportZoneEndpoints 
        {
            get { return this._TransportZoneEndpoints; }
            set { this._TransportZoneEndpoints = value; this._TransportZoneEndpointsSpecified = true; }
        }

        private List<TransportZoneEndPoint> _TransportZoneEndpoints;
        private bool _TransportZoneEndpointsSpecified = false;

        // Scalars
        
        /// <summary>
        /// <para type="documentation">(Required) Id of the host switch.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string HostSwitchId 
        {
            get { return this._HostSwitchId; }
            set { this._HostSwitchId = value; this._HostSwitchIdSpecified = true; }
        }

        private string _HostSwitchId;
        private bool _HostSwitchIdSpecified = false;
        
        /// <summary>
        /// <para type="documentation">Settings for optimizing the packet schedule of VMs on a host. Care must be taken to evaluate whether
        /// real-time Ethernet is needed or not. Hence, it is disable by default. Not compatible with CPU
        /// Tuning Mode.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public RealTimeEthernetConfigForEnhancedNetworkingStackSwitch RealTimeEthConfig 
        {
            get { return this._RealTimeEthConfig; }
            set { this._RealTimeEthConfig = value; this._RealTimeEthConfigSpecified = true; }
        }

        private RealTimeEthernetConfigForEnhancedNetworkingStackSwitch _RealTimeEthConfig;
        private bool _RealTimeEthConfigSpecified = false;
        
        /// <summary>
        /// <para type="documentation">This indicates the vmknic migration happens after uninstallation.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<VmknicNetwork> VmkUninstallMigration 
        {
            get { return this._VmkUninstallMigration; }
            set { this._VmkUninstallMigration = value; this._VmkUninstallMigrationSpecified = true; }
        }

        private List<VmknicNetwork> _VmkUninstallMigration;
        private bool _VmkUninstallMigrationSpecified = false;
        
        /// <summary>
        /// <para type="documentation">If true, installs distributed VM port offload profiles on all uplinks with compatible hardware.</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool PerfNicOffload 
        {
            // Same as IsMigratePnics: an explicit false must be passed through, which the flag
            // makes possible.
            get { return this._PerfNicOffload; }
            set { this._PerfNicOffload = value; this._PerfNicOffloadSpecified = true; }
        }

        private bool _PerfNicOffload;
        private bool _PerfNicOffloadSpecified = false;
        
        /// <summary>
        /// <para type="documentation">Virtual Switch name</para>
        /// <para type="documentation">Required: false</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string HostSwitchName 
        {
            get { return this._HostSwitchName; }
            set { this._HostSwitchName = value; this._HostSwitchNameSpecified = true; }
        }

        private string _HostSwitchName;
        private bool _HostSwitchNameSpecified = false;
        
        // Builds one StandardHostSwitch per pipeline record. The object is written to the pipeline
        // only if it passes its own validation.
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StandardHostSwitch");

            // A fresh object per call, so records processed in the same pipeline never share
            // state.
            var result = new StandardHostSwitch();
            
			// Each property is copied only when its parameter was bound. Unbound properties keep
			// whatever the model constructor set. Copy order does not matter because each
			// assignment touches a different property.
			if (this._PnicsUninstallMigrationSpecified)
            {
                // A list is a reference type, so this assigns the caller's list itself. Changes
                // the caller later makes to that list are visible through the result.
                result.PnicsUninstallMigration = this.PnicsUninstallMigration;
            }
			if (this._EcmpModeSpecified)
            {
                result.EcmpMode = this.EcmpMode;
            }
			if (this._IsMigratePnicsSpecified)
            {
                result.IsMigratePnics = this.IsMigratePnics;
            }
			if (this._VmkUninstallMigrationSpecified)
            {
                result.VmkUninstallMigration = this.VmkUninstallMigration;
            }
			if (this._PnicsSpecified)
            {
                result.Pnics = this.Pnics;
            }
			if (this._UplinksSpecified)
            {
                result.Uplinks = this.Uplinks;
            }
			if (this._PerfNicOffloadSpecified)
            {
                result.PerfNicOffload = this.PerfNicOffload;
            }
			if (this._CpuConfigSpecified)
            {
                result.CpuConfig = this.CpuConfig;
            }
			if (this._HostSwitchTypeSpecified)
            {
                result.HostSwitchType = this.HostSwitchType;
            }
			if (this._TransportNodeProfileSubConfigsSpecified)
            {
                result.TransportNodeProfileSubConfigs = this.TransportNodeProfileSubConfigs;
            }
			if (this._Ipv6AssignmentSpecSpecified)
            {
                result.Ipv6AssignmentSpec = this.Ipv6AssignmentSpec;
            }
			if (this._HostSwitchProfileIdsSpecified)
            {
                result.HostSwitchProfileIds = this.HostSwitchProfileIds;
            }
			if (this._HostSwitchModeSpecified)
            {
                result.HostSwitchMode = this.HostSwitchMode;
            }
			if (this._IpAssignmentSpecSpecified)
            {
                result.IpAssignmentSpec = this.IpAssignmentSpec;
            }
			if (this._RealTimeEthConfigSpecified)
            {
                result.RealTimeEthConfig = this.RealTimeEthConfig;
            }
			if (this._VmkInstallMigrationSpecified)
            {
                result.VmkInstallMigration = this.VmkInstallMigration;
            }
			// A bound VLAN of 0 is copied like any other value, because the flag, not the number,
			// is checked.
			if (this._VlanSpecified)
            {
                result.Vlan = this.Vlan;
            }
			if (this._TransportZoneEndpointsSpecified)
            {
                result.TransportZoneEndpoints = this.TransportZoneEndpoints;
            }
			if (this._HostSwitchNameSpecified)
            {
                result.HostSwitchName = this.HostSwitchName;
            }
			if (this._HostSwitchIdSpecified)
            {
                result.HostSwitchId = this.HostSwitchId;
            }
				
            // Validation runs after all copying, so it sees exactly the combination of values the
            // caller supplied.
            var validationResults = result.Validate();
            // A null result is treated the same as an empty one, meaning no problems were found.
            if (validationResults != null && validationResults.Any())
            {
                // Every problem is reported as its own error record before anything is thrown, so
                // the caller sees all of them at once rather than only the first.
                foreach(var vr in validationResults)
                {
                    // The validation result is attached as the target object, which lets the
                    // caller inspect which rule failed from the error record.
                    this.WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }

                // Throwing after the errors stops the cmdlet, so an invalid object never reaches
                // the pipeline.
                throw new ArgumentException();
            }

            // Reached only when validation returned null or nothing.
            this.WriteObject(result);
        }
    }
}
