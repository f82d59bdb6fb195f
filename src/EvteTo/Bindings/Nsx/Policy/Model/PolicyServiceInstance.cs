/*
 * Extends BasePolicyServiceInstance with the deployment details of a service instance: compute and
 * storage ids, deployment spec and template names, primary and secondary interface settings held
 * as strings, attributes and a failure policy. Validate runs all seven required-field checks in a
 * fixed order, never stops early, and lists every required property that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyServiceInstance, as Initialize-PolicyServiceInstance builds it.</summary>
    public class PolicyServiceInstance : BasePolicyServiceInstance
    {
        public enum FailurePolicyEnum
        {
        }

        /// <summary>
        /// Addresses, masks and gateways are plain strings, and nothing here checks their format,
        /// so any non-null text passes.
        /// </summary>
        public string PrimarySubnetMask { get; set; }

        public string SecondaryInterfaceMgmtIp { get; set; }

        public string PrimaryPortgroupId { get; set; }

        public string DeploymentSpecName { get; set; }

        public string SecondaryPortgroupId { get; set; }

        public string DeploymentTemplateName { get; set; }

        public string PrimaryInterfaceMgmtIp { get; set; }

        public string ContextId { get; set; }

        public PolicyServiceInstance.FailurePolicyEnum? FailurePolicy { get; set; }

        public string SecondaryInterfaceNetwork { get; set; }

        public string StorageId { get; set; }

        public string SecondarySubnetMask { get; set; }

        public string ComputeId { get; set; }

        public List<Attribute> Attributes { get; set; }

        public string PrimaryGatewayAddress { get; set; }

        public string SecondaryGatewayAddress { get; set; }

        public string PrimaryInterfaceNetwork { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Attributes must be non-null, but an empty list passes. Only the primary interface's
            // management IP is required, and no secondary interface field is checked. With just
            // ComputeId and StorageId set, five messages result.
            if (Attributes == null)
            {
                results.Add(new ValidationResult("Property 'Attributes' is required for PolicyServiceInstance."));
            }
            if (ComputeId == null)
            {
                results.Add(new ValidationResult("Property 'ComputeId' is required for PolicyServiceInstance."));
            }
            if (StorageId == null)
            {
                results.Add(new ValidationResult("Property 'StorageId' is required for PolicyServiceInstance."));
            }
            if (PrimaryInterfaceMgmtIp == null)
            {
                results.Add(new ValidationResult("Property 'PrimaryInterfaceMgmtIp' is required for PolicyServiceInstance."));
            }
            if (DeploymentTemplateName == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentTemplateName' is required for PolicyServiceInstance."));
            }
            if (DeploymentSpecName == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentSpecName' is required for PolicyServiceInstance."));
            }
            // PartnerServiceName is not declared in this class but is still required. It is
            // checked last, so when it is absent its message comes last.
            if (PartnerServiceName == null)
            {
                results.Add(new ValidationResult("Property 'PartnerServiceName' is required for PolicyServiceInstance."));
            }
            return results;
        }
    }
}
