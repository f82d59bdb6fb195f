using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Segment, as Initialize-Segment builds it.</summary>
    public class Segment
    {
        public enum AdminStateEnum
        {
        }

        public enum ReplicationModeEnum
        {
        }

        public string Description { get; set; }

        public string Id { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Each SegmentSubnet has its own Validate, which this class does not call.
        /// </summary>
        public List<SegmentSubnet> Subnets { get; set; }

        public List<SegmentExtraConfig> ExtraConfigs { get; set; }

        public string EvpnTenantConfigPath { get; set; }

        public Segment.ReplicationModeEnum? ReplicationMode { get; set; }

        public string ResourceType { get; set; }

        public string TransportZonePath { get; set; }

        public string DomainName { get; set; }

        public string MacPoolId { get; set; }

        public string ConnectivityPath { get; set; }

        public string DhcpConfigPath { get; set; }

        public List<Tag> Tags { get; set; }

        public SegmentAdvancedConfig AdvancedConfig { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// VLAN ids are held as strings, and this class applies no numeric or range check to them.
        /// </summary>
        public List<string> VlanIds { get; set; }

        public string DisplayName { get; set; }

        public List<string> MetadataProxyPaths { get; set; }

        public L2Extension L2Extension { get; set; }

        public List<BridgeProfileConfig> BridgeProfiles { get; set; }

        public Segment.AdminStateEnum? AdminState { get; set; }

        /// <summary>
        /// A uint? allows only non-negative overlay ids when set.
        /// </summary>
        public uint? OverlayId { get; set; }

        public SelfResourceLink Self { get; set; }

        public string LsId { get; set; }

        public FederationConnectivityConfig FederationConfig { get; set; }

        public List<PortAddressBindingEntry> AddressBindings { get; set; }

        /// <summary>
        /// Being virtual, this lets a derived class add checks. Here it returns a new empty list
        /// each call and does not invoke the nested objects' Validate methods.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
