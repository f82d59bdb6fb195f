/*
 * Models a tier-0 gateway as a flat set of optional properties: HA and failover modes, transit
 * subnet lists, and VRF, federation, intersite and stateful-service settings, plus the common
 * resource fields. Nothing is required. Validate returns a new empty list and calls Validate on
 * none of the nested objects, so both a null VrfConfig and a VrfConfig lacking Tier0Path pass
 * here.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0, as Initialize-Tier0 builds it.</summary>
    public class Tier0
    {
        public enum FailoverModeEnum
        {
        }

        /// <summary>
        /// ACTIVE_STANDBY is 0 and ACTIVE_ACTIVE is 1, the reverse of Tier1.HaModeEnum, so
        /// converting between the two enums by number swaps the mode.
        /// </summary>
        public enum HaModeEnum
        {
            ACTIVE_STANDBY,
            ACTIVE_ACTIVE
        }

        public string Description { get; set; }

        public string Id { get; set; }

        public Tier0StatefulServicesConfig StatefulServices { get; set; }

        public int? Revision { get; set; }

        public bool? DefaultRuleLogging { get; set; }

        public string RdAdminField { get; set; }

        public List<string> TransitSubnets { get; set; }

        public List<string> VrfTransitSubnets { get; set; }

        public bool? DisableFirewall { get; set; }

        public Tier0.FailoverModeEnum? FailoverMode { get; set; }

        public string ResourceType { get; set; }

        public bool? EnableRdPerEdge { get; set; }

        public List<string> DhcpConfigPaths { get; set; }

        public List<Tag> Tags { get; set; }

        public FederationGatewayConfig FederationConfig { get; set; }

        public List<string> TgwTransitSubnets { get; set; }

        public Tier0AdvancedConfig AdvancedConfig { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public IntersiteGatewayConfig IntersiteConfig { get; set; }

        public string DisplayName { get; set; }

        public bool? ForceWhitelisting { get; set; }

        public Tier0VrfConfig VrfConfig { get; set; }

        public int? ArpLimit { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Nullable, so an unset mode stays null instead of becoming ACTIVE_STANDBY, the enum's
        /// zero value.
        /// </summary>
        public Tier0.HaModeEnum? HaMode { get; set; }

        public List<string> InternalTransitSubnets { get; set; }

        public List<string> Ipv6ProfilePaths { get; set; }

        public bool? MultiVrfInterSrRouting { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
