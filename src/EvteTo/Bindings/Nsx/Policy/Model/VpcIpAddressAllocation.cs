/*
 * Describes an IP address allocation drawn from an IP block, with fields for an allocated address,
 * allocated addresses, an allocation size, block visibility and address type. Validate returns a
 * new empty list and does not call the base Validate, so no combination is rejected here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcIpAddressAllocation, as Initialize-VpcIpAddressAllocation builds it.</summary>
    public class VpcIpAddressAllocation : Resource
    {
        public enum IpAddressBlockVisibilityEnum
        {
        }

        public enum IpAddressTypeEnum
        {
        }

        public string Description { get; set; }

        public VpcIpAddressAllocation.IpAddressBlockVisibilityEnum? IpAddressBlockVisibility { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string IpBlock { get; set; }

        public List<Tag> Tags { get; set; }

        public VpcIpAddressAllocation.IpAddressTypeEnum? IpAddressType { get; set; }

        public string ResourceType { get; set; }

        public string AllocationIps { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// AllocationIp and AllocationIps are separate properties, and setting one does not touch
        /// the other.
        /// </summary>
        public string AllocationIp { get; set; }

        public int? AllocationSize { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
