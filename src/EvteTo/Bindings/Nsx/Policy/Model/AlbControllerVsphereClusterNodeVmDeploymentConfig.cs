/*
 * Describes a controller node VM placement: vCenter, compute, host, storage and storage policy
 * ids, management network and subnets, gateways, DNS and NTP lists, hostname and disk
 * provisioning. It derives from ALBControllerNodeVMDeploymentConfig, so it inherits PlacementType
 * and can sit in a deployment request's DeploymentConfig. Its Validate override requires five of
 * its own strings plus the inherited PlacementType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>AlbControllerVsphereClusterNodeVmDeploymentConfig, as Initialize-AlbControllerVsphereClusterNodeVmDeploymentConfig builds it.</summary>
    public class AlbControllerVsphereClusterNodeVmDeploymentConfig : ALBControllerNodeVMDeploymentConfig
    {
        public enum DiskProvisioningEnum
        {
        }

        public string VcId { get; set; }

        public string ManagementNetworkId { get; set; }

        public List<string> NtpServers { get; set; }

        public string Hostname { get; set; }

        public string ComputeId { get; set; }

        public List<string> DnsServers { get; set; }

        /// <summary>
        /// HostId is optional; among the placement ids only ComputeId and StorageId are required,
        /// and StoragePolicyId is not checked.
        /// </summary>
        public string HostId { get; set; }

        public string StorageId { get; set; }

        public AlbControllerVsphereClusterNodeVmDeploymentConfig.DiskProvisioningEnum? DiskProvisioning { get; set; }

        /// <summary>
        /// Subnets and gateway addresses are not validated, so null or empty lists pass.
        /// </summary>
        public List<IPSubnet> ManagementPortSubnets { get; set; }

        public string DisplayName { get; set; }

        public List<string> DefaultGatewayAddresses { get; set; }

        public string StoragePolicyId { get; set; }

        /// <summary>
        /// Builds its own list rather than adding to the base result, so the base PlacementType
        /// check is repeated below to keep it.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VcId == null)
            {
                results.Add(new ValidationResult("Property 'VcId' is required for AlbControllerVsphereClusterNodeVmDeploymentConfig."));
            }
            if (ManagementNetworkId == null)
            {
                results.Add(new ValidationResult("Property 'ManagementNetworkId' is required for AlbControllerVsphereClusterNodeVmDeploymentConfig."));
            }
            if (Hostname == null)
            {
                results.Add(new ValidationResult("Property 'Hostname' is required for AlbControllerVsphereClusterNodeVmDeploymentConfig."));
            }
            if (ComputeId == null)
            {
                results.Add(new ValidationResult("Property 'ComputeId' is required for AlbControllerVsphereClusterNodeVmDeploymentConfig."));
            }
            if (StorageId == null)
            {
                results.Add(new ValidationResult("Property 'StorageId' is required for AlbControllerVsphereClusterNodeVmDeploymentConfig."));
            }
            // PlacementType comes from the base class and is checked last. With every required
            // field null the list holds six results, ending with this one.
            if (PlacementType == null)
            {
                results.Add(new ValidationResult("Property 'PlacementType' is required for AlbControllerVsphereClusterNodeVmDeploymentConfig."));
            }
            return results;
        }
    }
}
