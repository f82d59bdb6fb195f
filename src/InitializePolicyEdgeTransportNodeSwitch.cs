/*
 * Composes a virtual switch description for an edge transport node out of lists of objects that
 * sibling Initialize cmdlets produce: Pnic entries, tunnel endpoints, RTEP configs and profile
 * path entries, plus transport zone path strings and a switch name. The result is in turn what
 * Initialize-PolicyEdgeTransportNodeSwitchSpec takes in its Switches list. Each setter flags its
 * parameter as supplied, and ProcessRecord copies just the flagged ones onto a fresh model
 * instance and writes it only when Validate returns no failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitch
    /// </summary>
    [Cmdlet("Initialize", "PolicyEdgeTransportNodeSwitch", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyEdgeTransportNodeSwitch))]
    public class InitializePolicyEdgeTransportNodeSwitch: PSCmdlet {
   
        /// <summary>
        /// Mandatory; PowerShell binding needs the list before ProcessRecord runs, so Pnics is
        /// always copied when the cmdlet is invoked through PowerShell.
        /// </summary>
        private List<PolicyEdgeTransportNodePnic> _Pnics;
        private Boolean _PnicsSpecified;
        /// <summary>
        /// Pnics to attach to Switch
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<PolicyEdgeTransportNodePnic> Pnics { get {return _Pnics;} set { _Pnics = value; _PnicsSpecified = true;}}

        /// <summary>
        /// An optional list that is never passed stays unassigned on the model; whether it was
        /// supplied is tracked by the flag, not by checking for null.
        /// </summary>
        private List<PolicyEdgeTransportNodeSwitchTunnelEndPoint> _TunnelEndpoints;
        private Boolean _TunnelEndpointsSpecified;
        /// <summary>
        /// Tunnel endpoints
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<PolicyEdgeTransportNodeSwitchTunnelEndPoint> TunnelEndpoints { get {return _TunnelEndpoints;} set { _TunnelEndpoints = value; _TunnelEndpointsSpecified = true;}}

        private String _SwitchName;
        private Boolean _SwitchNameSpecified;
        /// <summary>
        /// Name of virtual switch
        /// </summary>
        [Parameter(Mandatory=false)]
        public String SwitchName { get {return _SwitchName;} set { _SwitchName = value; _SwitchNameSpecified = true;}}

        /// <summary>
        /// Entries such as those written by
        /// Initialize-PolicyEdgeTransportNodeSwitchProfileTypePathEntry, each pairing a profile
        /// type key with a path.
        /// </summary>
        private List<PolicyEdgeTransportNodeSwitchProfileTypePathEntry> _ProfilePaths;
        private Boolean _ProfilePathsSpecified;
        /// <summary>
        /// Paths to discovery profiles
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<PolicyEdgeTransportNodeSwitchProfileTypePathEntry> ProfilePaths { get {return _ProfilePaths;} set { _ProfilePaths = value; _ProfilePathsSpecified = true;}}

        /// <summary>
        /// Holds RTEP configuration objects, such as those written by
        /// Initialize-PolicyEdgeTransportNodeRtepConfig.
        /// </summary>
        private List<PolicyEdgeTransportNodeRtepConfig> _RemoteTunnelEndpoint;
        private Boolean _RemoteTunnelEndpointSpecified;
        /// <summary>
        /// Remote Tunnel Endpoints for ESXi Hosts when host is in stretched DPG
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<PolicyEdgeTransportNodeRtepConfig> RemoteTunnelEndpoint { get {return _RemoteTunnelEndpoint;} set { _RemoteTunnelEndpoint = value; _RemoteTunnelEndpointSpecified = true;}}

        /// <summary>
        /// Plain path strings; their format is not checked in this cmdlet, only by whatever
        /// Validate enforces on the model.
        /// </summary>
        private List<String> _OverlayTransportZonePaths;
        private Boolean _OverlayTransportZonePathsSpecified;
        /// <summary>
        /// Each path reference a Overlay transport zone which may required NIOC profile. The path shoulbe be
        /// in the format: "/infra/sites/{site-id}/enforcement-points/{enforcementpoint-id}/transport-zones/{
        /// tz-id}".
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<String> OverlayTransportZonePaths { get {return _OverlayTransportZonePaths;} set { _OverlayTransportZonePaths = value; _OverlayTransportZonePathsSpecified = true;}}

        private List<String> _VlanTransportZonePaths;
        private Boolean _VlanTransportZonePathsSpecified;
        /// <summary>
        /// Each path reference a VLAN transport zone which may required VMKNic profile. The path shoulbe be in
        /// the format: "/infra/sites/{site-id}/enforcement-points/{enforcementpoint-id}/transport-zones/{tz-
        /// id}".
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<String> VlanTransportZonePaths { get {return _VlanTransportZonePaths;} set { _VlanTransportZonePaths = value; _VlanTransportZonePathsSpecified = true;}}

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitch");
            // The copy order below differs from the declaration order; each assignment reads only
            // its own field and flag.
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitch();
            if(_PnicsSpecified) {
                result.Pnics = Pnics;
            }
            if(_RemoteTunnelEndpointSpecified) {
                result.RemoteTunnelEndpoint = RemoteTunnelEndpoint;
            }
            if(_ProfilePathsSpecified) {
                result.ProfilePaths = ProfilePaths;
            }
            if(_TunnelEndpointsSpecified) {
                result.TunnelEndpoints = TunnelEndpoints;
            }
            if(_OverlayTransportZonePathsSpecified) {
                result.OverlayTransportZonePaths = OverlayTransportZonePaths;
            }
            if(_SwitchNameSpecified) {
                result.SwitchName = SwitchName;
            }
            if(_VlanTransportZonePathsSpecified) {
                result.VlanTransportZonePaths = VlanTransportZonePaths;
            }
        
            // Every failure is written as a separate InvalidArgument error whose target is the
            // failure itself, so a caller sees all problems at once before the message-less
            // ArgumentException ends the record.
            var failedValidationResults = result.Validate();
            if(failedValidationResults != null && failedValidationResults.Any()) {
                foreach(var failedValidationResult in failedValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(failedValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, failedValidationResult));
                }
                throw new ArgumentException(); 

            }
            // Reached only when validation passed; one switch object is written per ProcessRecord
            // call.
            WriteObject(result);
        }
    }

}
