/*
 * Models a tier-1 gateway on top of PolicyConfigResource: its parent Tier0Path, route
 * advertisement types and rules, HA, failover and pool allocation modes, and optional QoS,
 * federation and intersite settings. Every property is optional, and Validate returns a new empty
 * list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier1, as Initialize-Tier1 builds it.</summary>
    public class Tier1 : PolicyConfigResource
    {
        public enum FailoverModeEnum
        {
            PREEMPTIVE,
            NON_PREEMPTIVE
        }

        /// <summary>
        /// ACTIVE_ACTIVE is 0 here but 1 in Tier0.HaModeEnum, so the two enums cannot be converted
        /// by numeric value.
        /// </summary>
        public enum HaModeEnum
        {
            ACTIVE_ACTIVE,
            ACTIVE_STANDBY
        }

        public enum PoolAllocationEnum
        {
            ROUTING
        }

        /// <summary>
        /// Numeric values follow declaration order, from TIER1_STATIC_ROUTES at 0 through
        /// TIER1_IPSEC_LOCAL_IP at 6, so reordering the members changes them.
        /// </summary>
        public enum RouteAdvertisementTypesEnum
        {
            TIER1_STATIC_ROUTES,
            TIER1_CONNECTED,
            TIER1_NAT,
            TIER1_LB_VIP,
            TIER1_LB_SNAT,
            TIER1_DNS_FORWARDER_IP,
            TIER1_IPSEC_LOCAL_IP
        }

        public enum TypeEnum
        {
            TIER1
        }

        public string Tier0Path { get; set; }

        public bool? DefaultRuleLogging { get; set; }

        public Tier1.TypeEnum? Type { get; set; }

        public List<RouteAdvertisementRule> RouteAdvertisementRules { get; set; }

        public bool? DisableFirewall { get; set; }

        public Tier1.FailoverModeEnum? FailoverMode { get; set; }

        public List<string> DhcpConfigPaths { get; set; }

        public bool? EnableStandbyRelocation { get; set; }

        public GatewayQosProfileConfig QosProfile { get; set; }

        public IntersiteGatewayConfig IntersiteConfig { get; set; }

        public List<Tier1.RouteAdvertisementTypesEnum> RouteAdvertisementTypes { get; set; }

        public bool? ForceWhitelisting { get; set; }

        public int? ArpLimit { get; set; }

        public Tier1.PoolAllocationEnum? PoolAllocation { get; set; }

        public Tier1.HaModeEnum? HaMode { get; set; }

        public FederationGatewayConfig FederationConfig { get; set; }

        public List<string> Ipv6ProfilePaths { get; set; }

        /// <summary>
        /// Does not call base.Validate, so checks in PolicyConfigResource are not run through this
        /// override.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
