/*
 * Describes a virtual network appliance cluster with its form factor, service type and nested
 * advanced configuration. Validate always returns a new empty list, so no property is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VirtualNetworkApplianceCluster, as Initialize-VirtualNetworkApplianceCluster builds it.</summary>
    public class VirtualNetworkApplianceCluster
    {
        public enum ApplianceFormFactorEnum
        {
        }

        public enum ServiceTypeEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public VirtualNetworkApplianceCluster.ServiceTypeEnum? ServiceType { get; set; }

        public string DisplayName { get; set; }

        public VirtualNetworkApplianceCluster.ApplianceFormFactorEnum? ApplianceFormFactor { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// The nested configuration is held by reference, and its own Validate is not called from
        /// here.
        /// </summary>
        public VirtualNetworkApplianceClusterAdvancedConfiguration AdvancedConfiguration { get; set; }

        public bool? PasswordManagedByVcf { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns a fresh list each call, so callers may add to it without affecting later
        /// results.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
