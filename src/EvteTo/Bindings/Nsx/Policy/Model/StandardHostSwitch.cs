/*
 * Holds a host switch's settings: identity and name, mode, type and ECMP choices, physical NIC and
 * VMkernel migration lists, uplinks, IP and IPv6 assignment, transport zone endpoints, profile
 * ids, CPU and real-time settings, VLAN and offload flag. Every property is nullable and settable.
 * Validate returns a new empty list, so nothing is required and nested objects are not checked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StandardHostSwitch, as Initialize-StandardHostSwitch builds it.</summary>
    public class StandardHostSwitch
    {
        public enum EcmpModeEnum
        {
        }

        public enum HostSwitchModeEnum
        {
        }

        public enum HostSwitchTypeEnum
        {
        }

        public List<CpuCoreConfigForEnhancedNetworkingStackSwitch> CpuConfig { get; set; }

        public List<VmknicNetwork> VmkUninstallMigration { get; set; }

        public RealTimeEthernetConfigForEnhancedNetworkingStackSwitch RealTimeEthConfig { get; set; }

        public string HostSwitchId { get; set; }

        public List<TransportZoneEndPoint> TransportZoneEndpoints { get; set; }

        public List<HostSwitchProfileTypeIdEntry> HostSwitchProfileIds { get; set; }

        public Ipv6AssignmentSpec Ipv6AssignmentSpec { get; set; }

        public bool? IsMigratePnics { get; set; }

        public List<VmknicNetwork> VmkInstallMigration { get; set; }

        public List<VdsUplink> Uplinks { get; set; }

        /// <summary>
        /// EcmpMode, HostSwitchType and HostSwitchMode are nullable enums; null means the value was
        /// not given.
        /// </summary>
        public StandardHostSwitch.EcmpModeEnum? EcmpMode { get; set; }

        public List<Pnic> PnicsUninstallMigration { get; set; }

        /// <summary>
        /// Signed 64-bit and nullable; no range is enforced here.
        /// </summary>
        public long? Vlan { get; set; }

        public StandardHostSwitch.HostSwitchTypeEnum? HostSwitchType { get; set; }

        public IpAssignmentSpec IpAssignmentSpec { get; set; }

        public StandardHostSwitch.HostSwitchModeEnum? HostSwitchMode { get; set; }

        public List<TransportNodeProfileSubConfig> TransportNodeProfileSubConfigs { get; set; }

        public List<Pnic> Pnics { get; set; }

        public bool? PerfNicOffload { get; set; }

        public string HostSwitchName { get; set; }

        /// <summary>
        /// The nested Validate methods of items such as Pnics, Uplinks or IpAssignmentSpec are not
        /// called from here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
