/*
 * Gathers the deployment description of an edge transport node over the Resource base: hostname,
 * form factor, node type, failure domain, appliance and VM deployment configs, credentials,
 * management interface, switch spec and advanced key-value settings. Each nested object has its
 * own Validate, but this class checks only the hostname.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeTransportNode, as Initialize-PolicyEdgeTransportNode builds it.</summary>
    public class PolicyEdgeTransportNode : Resource
    {
        public enum FormFactorEnum
        {
        }

        public enum NodeTypeEnum
        {
        }

        public string Description { get; set; }

        public string FailureDomainPath { get; set; }

        public PolicyEdgeTransportNode.NodeTypeEnum? NodeType { get; set; }

        public PolicyVmApplianceConfig ApplianceConfig { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// PolicyEdgeTransportManagementInterface requires NetworkId and IpAssignmentSpecs in its
        /// own Validate, which is not called from here.
        /// </summary>
        public PolicyEdgeTransportManagementInterface ManagementInterface { get; set; }

        /// <summary>
        /// The switch spec nests as SwitchSpec, then Switches, then Pnics, and each level's own
        /// Validate requires the list below it.
        /// </summary>
        public PolicyEdgeTransportNodeSwitchSpec SwitchSpec { get; set; }

        public string Id { get; set; }

        public string ResourceType { get; set; }

        public List<KeyValuePair> AdvancedConfiguration { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        public PolicyEdgeTransportNode.FormFactorEnum? FormFactor { get; set; }

        public PolicyVmDeploymentConfig VmDeploymentConfig { get; set; }

        public string Hostname { get; set; }

        public PolicyEdgeTransportNodeCredential Credentials { get; set; }

        /// <summary>
        /// Returns one message when Hostname is null and an empty list otherwise. Neither the base
        /// Validate nor the nested objects' checks run, so a node with a null SwitchSpec or
        /// Credentials still passes.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Hostname == null)
            {
                results.Add(new ValidationResult("Property 'Hostname' is required for PolicyEdgeTransportNode."));
            }
            return results;
        }
    }
}
