/*
 * Models a tier-0 gateway interface on top of Resource: subnets, edge placement, VLAN, MTU, OSPF
 * and multicast settings, and several modes held as nullable enums. Validate overrides the
 * Resource version and requires only Subnets. Tier1Interface derives from this class and supplies
 * its own Validate and AdminState.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0Interface, as Initialize-Tier0Interface builds it.</summary>
    public class Tier0Interface : Resource
    {
        public enum AdminStateEnum
        {
        }

        public enum TypeEnum
        {
        }

        public enum UrpfModeEnum
        {
        }

        public string Description { get; set; }

        public string EdgePath { get; set; }

        public int? Revision { get; set; }

        public Tier0Interface.TypeEnum? Type { get; set; }

        public List<InterfaceSubnet> Subnets { get; set; }

        public string ResourceType { get; set; }

        public long? AccessVlanId { get; set; }

        public List<string> ProxyArpFilters { get; set; }

        public PolicyInterfaceOspfConfig Ospf { get; set; }

        public List<Tag> Tags { get; set; }

        public string Id { get; set; }

        public Tier0Interface.UrpfModeEnum? UrpfMode { get; set; }

        public string DisplayName { get; set; }

        public Tier0InterfacePimConfig Multicast { get; set; }

        public int? Mtu { get; set; }

        /// <summary>
        /// Tier1Interface hides this property with its own AdminState, so a Tier1Interface read
        /// through a Tier0Interface reference returns this value, not the Tier1 one.
        /// </summary>
        public Tier0Interface.AdminStateEnum? AdminState { get; set; }

        public List<string> IgmpLocalJoinGroups { get; set; }

        /// <summary>
        /// Unsigned, so a negative member index cannot be stored; no upper bound is checked.
        /// </summary>
        public uint? EdgeClusterMemberIndex { get; set; }

        public string LsId { get; set; }

        public string DhcpRelayPath { get; set; }

        public string SegmentPath { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<string> Ipv6ProfilePaths { get; set; }

        /// <summary>
        /// Does not call base.Validate, so checks in Resource are not run through this override;
        /// only a null Subnets list is reported.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Subnets == null)
            {
                results.Add(new ValidationResult("Property 'Subnets' is required for Tier0Interface."));
            }
            return results;
        }
    }
}
