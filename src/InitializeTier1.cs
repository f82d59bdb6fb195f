using System;
using System.Collections.Generic;
using System.Management.Automation;
using Newtonsoft.Json;
using System.Linq;
using System.Management.Automation.Runspaces;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using System.Numerics;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initializes a Tier1 schema object.
    /// </summary>
    /// <para type="description">Use this cmdlet to construct a Tier1 schema object.</para>
    /// <para type="description">Tier-1 Logical Router configuration</para>
    /// <example>
    ///   <code>PS C:\> $schema = Initialize-Tier1 -Description "Sample Tier1" -DisplayName "Tier1" -Tier0Path "/infra/tier-0s/tier-0-1" -HaMode "ACTIVE_STANDBY" -PoolAllocation "ROUTING" -Self $TestSelfResourceLink -ArpLimit 5000 -ForceWhitelisting $false -RouteAdvertisementTypes @($TestPolicyBgpRouteAdvertisementTypeEnum) -IntersiteConfig $TestIntersiteGatewayConfig -Children @($TestChildPolicyConfigResource) -FederationConfig $TestFederationGatewayConfig -Tags @($TestTag) -QosProfile $TestGatewayQosProfileConfig -DhcpConfigPaths @("") -ResourceType "Tier1" -FailoverMode "PREEMPTIVE" -DisableFirewall $false -RouteAdvertisementRules (New-Object System.Collections.Generic.List[EvteTo.Bindings.Nsx.Policy.Model.RouteAdvertisementRule]) -Type "TIER1" -DefaultRuleLogging $false -Revision 3 -EnableStandbyRelocation $true -Id "id1" -Ipv6ProfilePaths @("")</code>
    ///   <para>This command creates an schema object of type "Tier1". The object is stored in the $schema variable.</para>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "Tier1", DefaultParameterSetName = "__AllParameterSets", 
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Tier1))]
    public class InitializeTier1 : PSCmdlet
    {
        /// <summary>
        /// Every Tier1 parameter is optional and has its own Specified flag, set only when
        /// PowerShell binds that parameter.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private string _Tier0Path;
        private bool _Tier0PathSpecified;
        private Tier1.HaModeEnum _HaMode;
        private bool _HaModeSpecified;
        private Tier1.PoolAllocationEnum _PoolAllocation;
        private bool _PoolAllocationSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// ArpLimit is an int, so the flag separates an explicit 0 from an absent parameter.
        /// </summary>
        private int _ArpLimit;
        private bool _ArpLimitSpecified;
        /// <summary>
        /// The bool parameters ForceWhitelisting, DisableFirewall, DefaultRuleLogging and
        /// EnableStandbyRelocation each rely on their flag, because their unset value is
        /// indistinguishable from an explicit false.
        /// </summary>
        private bool _ForceWhitelisting;
        private bool _ForceWhitelistingSpecified;
        private List<Tier1.RouteAdvertisementTypesEnum> _RouteAdvertisementTypes;
        private bool _RouteAdvertisementTypesSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private IntersiteGatewayConfig _IntersiteConfig;
        private bool _IntersiteConfigSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private FederationGatewayConfig _FederationConfig;
        private bool _FederationConfigSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private GatewayQosProfileConfig _QosProfile;
        private bool _QosProfileSpecified;
        private List<string> _DhcpConfigPaths;
        private bool _DhcpConfigPathsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private Tier1.FailoverModeEnum _FailoverMode;
        private bool _FailoverModeSpecified;
        private bool _DisableFirewall;
        private bool _DisableFirewallSpecified;
        private List<RouteAdvertisementRule> _RouteAdvertisementRules;
        private bool _RouteAdvertisementRulesSpecified;
        /// <summary>
        /// Enum fields hold their first member by default, so _TypeSpecified is what shows whether
        /// -Type was actually given.
        /// </summary>
        private Tier1.TypeEnum _Type;
        private bool _TypeSpecified;
        private bool _DefaultRuleLogging;
        private bool _DefaultRuleLoggingSpecified;
        /// <summary>
        /// Revision 0 and an omitted Revision hold the same field value. The flag is what tells
        /// them apart.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private bool _EnableStandbyRelocation;
        private bool _EnableStandbyRelocationSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<string> _Ipv6ProfilePaths;
        private bool _Ipv6ProfilePathsSpecified;

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#description </para>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#tier0_path </para>
        /// <para type="description">Path of its connected Tier0 router Warning: This field is required if static routes or NAT configuration is provided.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Tier0Path { get => _Tier0Path; set { _Tier0Path = value; _Tier0PathSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#ha_mode </para>
        /// <para type="description">High availability mode (Active-Active, Active-Standby), default mode is Active-Standby.The supported HA modes are: 'ACTIVE_ACTIVE' and 'ACTIVE_STANDBY'</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Tier1.HaModeEnum HaMode { get => _HaMode; set { _HaMode = value; _HaModeSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#pool_allocation </para>
        /// <para type="description">[Unsupported(DPD__FEATURE_STATE__Tech_Preview)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Tier1.PoolAllocationEnum PoolAllocation { get => _PoolAllocation; set { _PoolAllocation = value; _PoolAllocationSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#self </para>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#arp_limit </para>
        /// <para type="description">Configurable ARP limit per logical router.</para>
        /// <para type="description">[Since(3.1.2)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int ArpLimit { get => _ArpLimit; set { _ArpLimit = value; _ArpLimitSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#force_whitelisting </para>
        /// <para type="description">Flag to indicate whether whitelisting should be always enabled. Ignored or cannot be set to false for ACTIVE_ACTIVE HA mode.</para>
        /// <para type="description">[Since(3.2.0)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool ForceWhitelisting { get => _ForceWhitelisting; set { _ForceWhitelisting = value; _ForceWhitelistingSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#route_advertisement_types </para>
        /// <para type="description">array of enabled BGP route advertisement types. For active-active mode, the allowed types are: TIER1_STATIC_ROUTES, TIER1_CONNECTED, TIER1_NAT, TIER1_LB_VIP, TIER1_LB_SNAT, TIER1_DNS_FORWARDER_IP, TIER1_IPSEC_LOCAL_IP. Tier1_STATIC_ROUTES is not applicable when tier1 is not advertising routes to Tier0. 'TIER1_STATIC_ROUTES' cannot be set along with other Tier1 types. Only these types are available for active-active HA mode; the client may pass an empty list to disable route advertisements on active-active HA mode. For active-standby, the allowed types are: &#60;br/&#62;TIER1_STATIC_ROUTES, TIER1_CONNECTED, TIER1_NAT, TIER1_LB_VIP, TIER1_LB_SNAT, TIER1_DNS_FORWARDER_IP, TIER1_IPSEC_LOCAL_IP, TIER1_CONNECTED, TIER1_NAT, TIER1_LB_VIP and TIER1_LB_SNAT are NOT allowed for active-standby HA mode.</para>
        /// <para type="description">[Since(3.0.0)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tier1.RouteAdvertisementTypesEnum> RouteAdvertisementTypes { get => _RouteAdvertisementTypes; set { _RouteAdvertisementTypes = value; _RouteAdvertisementTypesSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#display_name </para>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#intersite_config </para>
        /// <para type="description">Gateway intersite configuration</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public IntersiteGatewayConfig IntersiteConfig { get => _IntersiteConfig; set { _IntersiteConfig = value; _IntersiteConfigSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#children </para>
        /// <para type="description">If configured, this field sets direct expanded child objects,&#10;the type of object is determined by the resource_type property of child objects,&#10;otherwise the expand action can not be performed. All the type of child objects must be the same.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#federation_config </para>
        /// <para type="description">Federation config which contains multiple location paths, will be used to support multi-sites gateway.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public FederationGatewayConfig FederationConfig { get => _FederationConfig; set { _FederationConfig = value; _FederationConfigSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#tags </para>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#qos_profile </para>
        /// <para type="description">Gateway QOS ingress rate and egress rate limites</para>
        /// <para type="description">[Since(4.1.0.0)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public GatewayQosProfileConfig QosProfile { get => _QosProfile; set { _QosProfile = value; _QosProfileSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#dhcp_config_paths </para>
        /// <para type="description">Dhcp Config Path</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> DhcpConfigPaths { get => _DhcpConfigPaths; set { _DhcpConfigPaths = value; _DhcpConfigPathsSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#resource_type </para>
        /// <para type="description">The type of this resource.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#failover_mode </para>
        /// <para type="description">It can only be set for ACTIVE_STANDBY HA TIER-1. It is supported on NSX 3.0 onwards. The supported failover modes are: 'PREEMPTIVE' and 'NON_PREEMPTIVE'. Default is PREEMPTIVE.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Tier1.FailoverModeEnum FailoverMode { get => _FailoverMode; set { _FailoverMode = value; _FailoverModeSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#disable_firewall </para>
        /// <para type="description">Disable the firewall on Tier-1 Logical Router</para>
        /// <para type="description">[Since(2.3.0)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool DisableFirewall { get => _DisableFirewall; set { _DisableFirewall = value; _DisableFirewallSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#route_advertisement_rules </para>
        /// <para type="description">BGP route advertisement rules</para>
        /// <para type="description">[Since(4.1.1)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<RouteAdvertisementRule> RouteAdvertisementRules { get => _RouteAdvertisementRules; set { _RouteAdvertisementRules = value; _RouteAdvertisementRulesSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#type </para>
        /// <para type="description">TIER1 is the only valid value, all other types will be rejected.The supported types are: 'TIER1'</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Tier1.TypeEnum Type { get => _Type; set { _Type = value; _TypeSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#default_rule_logging </para>
        /// <para type="description">Enable/Disable packet logging for default firewall rule</para>
        /// <para type="description">[Since(3.2.0)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool DefaultRuleLogging { get => _DefaultRuleLogging; set { _DefaultRuleLogging = value; _DefaultRuleLoggingSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#_revision </para>
        /// <para type="description">The _revision property describes the current revision of the resource.&#10;To prevent clients from overwriting each other's changes, PUT operations&#10;must include the current _revision of the resource, which clients should&#10;obtain by issuing a GET operation. If the _revision provided in a PUT&#10;request is missing or stale, the operation will be rejected.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#enable_standby_relocation </para>
        /// <para type="description">Flag to enable standby service context relocation, only valid for ACTIVE_STANDBY HA mode. When enabled, automatically spawn a new standby service context if the current active and standby Edges are both down. This flag was introduced in 3.0.0 with default value set to false. In 3.0.1 and beyond, the default is set to true.</para>
        /// <para type="description">[Since(3.0.0)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool EnableStandbyRelocation { get => _EnableStandbyRelocation; set { _EnableStandbyRelocation = value; _EnableStandbyRelocationSpecified = true; } }

        /// <summary>
        /// <para type="description">Property PolicyConfigResource#id </para>
        /// <para type="description">Unique ID for the resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier1#ipv6_profile_paths </para>
        /// <para type="description">Profiles for IPV6 ND Snooping which will be applied on logical ports.</para>
        /// <para type="description">[Since(4.1.1)]</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> Ipv6ProfilePaths { get => _Ipv6ProfilePaths; set { _Ipv6ProfilePaths = value; _Ipv6ProfilePathsSpecified = true; } }

        /// <summary>
        /// <para type="description">Processes the object.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug line names the Tier1 model type.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier1");
            // A new Tier1 object is created each time ProcessRecord runs.
            var ret = new EvteTo.Bindings.Nsx.Policy.Model.Tier1();
            if (_DescriptionSpecified)
            {
                ret.Description = Description;
            }
            if (_Tier0PathSpecified)
            {
                ret.Tier0Path = Tier0Path;
            }
            if (_HaModeSpecified)
            {
                ret.HaMode = HaMode;
            }
            if (_PoolAllocationSpecified)
            {
                ret.PoolAllocation = PoolAllocation;
            }
            if (_SelfSpecified)
            {
                ret.Self = Self;
            }
            if (_ArpLimitSpecified)
            {
                ret.ArpLimit = ArpLimit;
            }
            if (_ForceWhitelistingSpecified)
            {
                ret.ForceWhitelisting = ForceWhitelisting;
            }
            if (_RouteAdvertisementTypesSpecified)
            {
                ret.RouteAdvertisementTypes = RouteAdvertisementTypes;
            }
            if (_DisplayNameSpecified)
            {
                ret.DisplayName = DisplayName;
            }
            if (_IntersiteConfigSpecified)
            {
                ret.IntersiteConfig = IntersiteConfig;
            }
            if (_ChildrenSpecified)
            {
                ret.Children = Children;
            }
            if (_FederationConfigSpecified)
            {
                ret.FederationConfig = FederationConfig;
            }
            if (_TagsSpecified)
            {
                ret.Tags = Tags;
            }
            if (_QosProfileSpecified)
            {
                ret.QosProfile = QosProfile;
            }
            if (_DhcpConfigPathsSpecified)
            {
                ret.DhcpConfigPaths = DhcpConfigPaths;
            }
            if (_ResourceTypeSpecified)
            {
                ret.ResourceType = ResourceType;
            }
            if (_FailoverModeSpecified)
            {
                ret.FailoverMode = FailoverMode;
            }
            if (_DisableFirewallSpecified)
            {
                ret.DisableFirewall = DisableFirewall;
            }
            if (_RouteAdvertisementRulesSpecified)
            {
                ret.RouteAdvertisementRules = RouteAdvertisementRules;
            }
            if (_TypeSpecified)
            {
                ret.Type = Type;
            }
            if (_DefaultRuleLoggingSpecified)
            {
                ret.DefaultRuleLogging = DefaultRuleLogging;
            }
            if (_RevisionSpecified)
            {
                ret.Revision = Revision;
            }
            if (_EnableStandbyRelocationSpecified)
            {
                ret.EnableStandbyRelocation = EnableStandbyRelocation;
            }
            if (_IdSpecified)
            {
                ret.Id = Id;
            }
            if (_Ipv6ProfilePathsSpecified)
            {
                ret.Ipv6ProfilePaths = Ipv6ProfilePaths;
            }
            var validationResult = ret.Validate();
            // Null or empty validation output lets the object pass.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // Each failure becomes its own error record with category InvalidArgument, and
                    // all of them are written before the command stops.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The terminating throw keeps an invalid object out of the pipeline.
                throw new System.ArgumentException();
            }
            // This line is reached only when validation reported nothing.
            WriteObject(ret);
        }
    }
}
