/*
 * Gathers global networking settings into one object: MTU values, forwarding mode, VDR MAC
 * addresses, replication and ECMP flags, per-site entries, the TEP group, FIPS and BFD settings,
 * and a list of operation collectors. It does not derive from Resource, so its Validate is its own
 * virtual method. That method accepts every instance without looking at any field, including the
 * GlobalCollectorConfig entries.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GlobalConfig, as Initialize-GlobalConfig builds it.</summary>
    public class GlobalConfig
    {
        public enum DefaultHostSwitchModeEnum
        {
        }

        public enum L3ForwardingModeEnum
        {
            Centralized,
            Decentralized
        }

        public int? RemoteTunnelPhysicalMtu { get; set; }

        public int? UplinkMtuThreshold { get; set; }

        public string Id { get; set; }

        public GlobalConfig.DefaultHostSwitchModeEnum? DefaultHostSwitchMode { get; set; }

        public int? TgwTransitSubnetPrefixLength { get; set; }

        public int? Revision { get; set; }

        public List<SiteInfo> SiteInfos { get; set; }

        public bool? AllowChangingVdrMacInUse { get; set; }

        public int? PhysicalUplinkMtu { get; set; }

        public string ResourceType { get; set; }

        public string VdrMacNested { get; set; }

        public TepGroupConfig TepGroupConfig { get; set; }

        public string VdrMac { get; set; }

        public bool? IsInherited { get; set; }

        /// <summary>
        /// Nullable, so an unset mode stays null rather than defaulting to Centralized, the enum's
        /// first member.
        /// </summary>
        public GlobalConfig.L3ForwardingModeEnum? L3ForwardingMode { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        public int? Mtu { get; set; }

        public int? ArpLimitPerGateway { get; set; }

        public SelfResourceLink Self { get; set; }

        public FIPSGlobalConfig Fips { get; set; }

        public ExternalGatewayBfdConfig ExternalGatewayBfd { get; set; }

        public bool? GlobalReplicationModeEnabled { get; set; }

        public string Description { get; set; }

        public bool? LbEcmp { get; set; }

        public List<Tag> Tags { get; set; }

        public List<GlobalCollectorConfig> OperationCollectors { get; set; }

        /// <summary>
        /// Nested objects are not validated here, so a collector entry missing its type or port is
        /// reported only if its own Validate is called.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
