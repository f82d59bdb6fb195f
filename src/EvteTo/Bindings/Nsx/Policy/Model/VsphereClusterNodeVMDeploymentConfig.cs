/*
 * Holds the deployment settings of a node VM as nullable values and extends
 * ClusterNodeVMDeploymentConfig. Validate requires six values: VcId, ManagementNetworkId,
 * Hostname, ComputeId, StorageId and the inherited PlacementType. Every other property may stay
 * null, including HostId, FolderId and the address and server lists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VsphereClusterNodeVMDeploymentConfig, as Initialize-VsphereClusterNodeVMDeploymentConfig builds it.</summary>
    public class VsphereClusterNodeVMDeploymentConfig : ClusterNodeVMDeploymentConfig
    {
        /// <summary>
        /// DiskProvisioning is nullable and Validate does not check it, so null leaves the setting
        /// unset.
        /// </summary>
        public enum DiskProvisioningEnum
        {
        }

        public string VcId { get; set; }

        public List<IPSubnet> ManagementPortSubnets { get; set; }

        public List<string> DefaultIpv6GatewayAddresses { get; set; }

        public VsphereClusterNodeVMDeploymentConfig.DiskProvisioningEnum? DiskProvisioning { get; set; }

        /// <summary>
        /// EnableSsh and AllowSshRootLogin are three-state nullable flags, and Validate checks
        /// neither of them.
        /// </summary>
        public bool? EnableSsh { get; set; }

        public string StorageId { get; set; }

        public string HostId { get; set; }

        public List<string> SearchDomains { get; set; }

        public string FolderId { get; set; }

        public string ComputeId { get; set; }

        public string Hostname { get; set; }

        public bool? AllowSshRootLogin { get; set; }

        public string ManagementNetworkId { get; set; }

        public List<string> NtpServers { get; set; }

        public List<IPSubnet> ManagementPortIpv6Subnets { get; set; }

        public List<string> DnsServers { get; set; }

        public List<string> DefaultGatewayAddresses { get; set; }

        /// <summary>
        /// Each null gives one message in the order checked, and base.Validate() is not called.
        /// With only VcId and Hostname set, four messages come back: ManagementNetworkId,
        /// ComputeId, StorageId, then PlacementType. Lists such as DnsServers or NtpServers are not
        /// checked for content or format.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VcId == null)
            {
                results.Add(new ValidationResult("Property 'VcId' is required for VsphereClusterNodeVMDeploymentConfig."));
            }
            if (ManagementNetworkId == null)
            {
                results.Add(new ValidationResult("Property 'ManagementNetworkId' is required for VsphereClusterNodeVMDeploymentConfig."));
            }
            if (Hostname == null)
            {
                results.Add(new ValidationResult("Property 'Hostname' is required for VsphereClusterNodeVMDeploymentConfig."));
            }
            if (ComputeId == null)
            {
                results.Add(new ValidationResult("Property 'ComputeId' is required for VsphereClusterNodeVMDeploymentConfig."));
            }
            if (StorageId == null)
            {
                results.Add(new ValidationResult("Property 'StorageId' is required for VsphereClusterNodeVMDeploymentConfig."));
            }
            if (PlacementType == null)
            {
                results.Add(new ValidationResult("Property 'PlacementType' is required for VsphereClusterNodeVMDeploymentConfig."));
            }
            return results;
        }
    }
}
