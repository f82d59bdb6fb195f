/*
 * Describes a VPC subnet with its IP blocks or addresses, subnet size, DHCP settings, advanced
 * options and access mode on top of Resource. Validate returns a new empty list and does not call
 * the base Validate, so no property is required here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcSubnet, as Initialize-VpcSubnet builds it.</summary>
    public class VpcSubnet : Resource
    {
        public enum AccessModeEnum
        {
        }

        public string Description { get; set; }

        /// <summary>
        /// SubnetDhcpConfig and DhcpConfig are separate properties of different types, and either
        /// may be set independently.
        /// </summary>
        public SubnetDhcpConfig SubnetDhcpConfig { get; set; }

        public string DisplayName { get; set; }

        public List<string> IpBlocks { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public SubnetAdvancedConfig AdvancedConfig { get; set; }

        public List<Tag> Tags { get; set; }

        public int? Ipv4SubnetSize { get; set; }

        public string ResourceType { get; set; }

        public List<string> IpAddresses { get; set; }

        public string VlanConnection { get; set; }

        public VpcSubnetDhcpConfig DhcpConfig { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public VpcSubnet.AccessModeEnum? AccessMode { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
