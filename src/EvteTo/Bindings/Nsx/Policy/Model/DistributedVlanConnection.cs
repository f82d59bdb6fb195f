/*
 * Describes a VLAN connection with gateway addresses, associated IP block paths, restricted
 * availability and a subnet extension setting. Validate requires only VlanId and does not validate
 * the nested RestrictedAvailability.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DistributedVlanConnection, as Initialize-DistributedVlanConnection builds it.</summary>
    public class DistributedVlanConnection
    {
        /// <summary>
        /// Declares no named values, so SubnetExtensionConnection is either null or a value cast
        /// from an integer.
        /// </summary>
        public enum SubnetExtensionConnectionEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public List<string> GatewayAddresses { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public DistributedVlanConnection.SubnetExtensionConnectionEnum? SubnetExtensionConnection { get; set; }

        public List<Tag> Tags { get; set; }

        public long? VlanId { get; set; }

        public string ResourceType { get; set; }

        public VlanAvailability RestrictedAvailability { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public List<string> AssociatedIpBlockPaths { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // VlanId is a nullable long checked only for null, so a value of any size passes. For
            // example, VlanId = 0 gives no result.
            if (VlanId == null)
            {
                results.Add(new ValidationResult("Property 'VlanId' is required for DistributedVlanConnection."));
            }
            return results;
        }
    }
}
