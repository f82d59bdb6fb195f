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
    /// Initializes a Tier0VrfConfig schema object.
    /// </summary>
    /// <para type="description">Use this cmdlet to construct a Tier0VrfConfig schema object.</para>
    /// <para type="description">VRF will be realised only on the edge nodes where Tier0 is hosted.</para>
    /// <para type="description">In an active-standby configuration, only the active node will have</para>
    /// <para type="description">VRF enabled.</para>
    /// <para type="description">The required parameters for this object are: </para>
    /// <para type="description">- Tier0Path </para>
    /// <example>
    ///   <code>PS C:\> $schema = Initialize-Tier0VrfConfig -Tier0Path "/infra/tier-0s/Tier0-1" -RdPerEdgePool (New-Object System.Collections.Generic.List[string]) -RouteDistinguisher "4.4.4.4:5" -EvpnL2VniConfig $TestVrfEvpnL2VniConfig -EvpnTransitVni 5100000 -RouteTargets (New-Object System.Collections.Generic.List[EvteTo.Bindings.Nsx.Policy.Model.VrfRouteTargets])</code>
    ///   <para>This command creates an schema object of type "Tier0VrfConfig". The object is stored in the $schema variable.</para>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "Tier0VrfConfig", DefaultParameterSetName = "__AllParameterSets", 
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Tier0VrfConfig))]
    public class InitializeTier0VrfConfig : PSCmdlet
    {
        /// <summary>
        /// Tier0Path is mandatory, so PowerShell binding always sets this flag before ProcessRecord
        /// runs.
        /// </summary>
        private string _Tier0Path;
        private bool _Tier0PathSpecified;
        /// <summary>
        /// The list reference is stored as it was passed. The same List instance is then assigned
        /// to the model below.
        /// </summary>
        private List<string> _RdPerEdgePool;
        private bool _RdPerEdgePoolSpecified;
        private string _RouteDistinguisher;
        private bool _RouteDistinguisherSpecified;
        private VrfEvpnL2VniConfig _EvpnL2VniConfig;
        private bool _EvpnL2VniConfigSpecified;
        /// <summary>
        /// EvpnTransitVni is an int, so its Specified flag is what tells an explicit 0 apart from
        /// an omitted value. Only a bound value is copied.
        /// </summary>
        private int _EvpnTransitVni;
        private bool _EvpnTransitVniSpecified;
        private List<VrfRouteTargets> _RouteTargets;
        private bool _RouteTargetsSpecified;

        /// <summary>
        /// <para type="description">Property Tier0VrfConfig#tier0_path </para>
        /// <para type="description">Tier0 path</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Tier0Path { get => _Tier0Path; set { _Tier0Path = value; _Tier0PathSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier0VrfConfig#rd_per_edge_pool </para>
        /// <para type="description">List of RD not immediately applied but reserved for enabling VRF on Edge. Client needs to make sure that the n * m = largest edge-pool / number of active edge</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<string> RdPerEdgePool { get => _RdPerEdgePool; set { _RdPerEdgePool = value; _RdPerEdgePoolSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier0VrfConfig#route_distinguisher </para>
        /// <para type="description">Route Distinguisher</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string RouteDistinguisher { get => _RouteDistinguisher; set { _RouteDistinguisher = value; _RouteDistinguisherSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier0VrfConfig#evpn_l2_vni_config </para>
        /// <para type="description">EVPN L2VNI configuration parameters</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public VrfEvpnL2VniConfig EvpnL2VniConfig { get => _EvpnL2VniConfig; set { _EvpnL2VniConfig = value; _EvpnL2VniConfigSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier0VrfConfig#evpn_transit_vni </para>
        /// <para type="description">EVPN transit VNI is to establish EVPN sessions between the distributed routers present on different hosts for routing east-west traffic. Manager will provide the available VNI if not provided.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int EvpnTransitVni { get => _EvpnTransitVni; set { _EvpnTransitVni = value; _EvpnTransitVniSpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier0VrfConfig#route_targets </para>
        /// <para type="description">At the time of realization, the RT-auto will be applied to import/export-l3vpn, l2vpn and evpn families.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<VrfRouteTargets> RouteTargets { get => _RouteTargets; set { _RouteTargets = value; _RouteTargetsSpecified = true; } }

        /// <summary>
        /// <para type="description">Processes the object.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug output names the target type.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0VrfConfig");
            // A new model object is created for each input record.
            var ret = new EvteTo.Bindings.Nsx.Policy.Model.Tier0VrfConfig();
            
            // Each property is assigned only when its parameter was bound. An omitted parameter
            // leaves the model's default in place, not the field's default such as null or 0.
            if (_RouteDistinguisherSpecified)
            {
                ret.RouteDistinguisher = RouteDistinguisher;
            }
            if (_Tier0PathSpecified)
            {
                ret.Tier0Path = Tier0Path;
            }
            // An explicit -EvpnTransitVni 0 is still copied, because the decision rests on the
            // flag and not on the value.
            if (_EvpnTransitVniSpecified)
            {
                ret.EvpnTransitVni = EvpnTransitVni;
            }
            // The caller's list instance is assigned directly, so later changes to that list in
            // the session are visible through the returned object.
            if (_RdPerEdgePoolSpecified)
            {
                ret.RdPerEdgePool = RdPerEdgePool;
            }
            if (_EvpnL2VniConfigSpecified)
            {
                ret.EvpnL2VniConfig = EvpnL2VniConfig;
            }
            if (_RouteTargetsSpecified)
            {
                ret.RouteTargets = RouteTargets;
            }
            // Validation runs once, after all supplied properties are set.
            var validationResult = ret.Validate();
            // Both null and empty mean there is nothing to report.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // All failures are reported before the command stops.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing ends the command with no output after the errors are written.
                throw new System.ArgumentException();
            }
            // The object is emitted only when validation passed.
            WriteObject(ret);
        }
    }
}
