/*
 * Builds a tunnel endpoint entry (IP assignment list and optional VLAN) for the TunnelEndpoints
 * list of the switch cmdlet. Each setter records that its parameter was given; ProcessRecord
 * transfers just those values to a new model object, validates it, and either writes it out or
 * reports errors and stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchTunnelEndPoint
    /// </summary>
    [Cmdlet("Initialize", "PolicyEdgeTransportNodeSwitchTunnelEndPoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyEdgeTransportNodeSwitchTunnelEndPoint))]
    public class InitializePolicyEdgeTransportNodeSwitchTunnelEndPoint: PSCmdlet {
   
        /// <summary>
        /// Mandatory here, unlike in the RTEP config cmdlet, where the same list is optional and
        /// the VLAN is mandatory.
        /// </summary>
        private List<PolicyIpAssignmentSpec> _IpAssignmentSpecs;
        private Boolean _IpAssignmentSpecsSpecified;
        /// <summary>
        /// three types of spec: static( that comprises subnets, ip ranges like 10.64.22.2-10.64.22.7 and
        /// individual ips information)
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<PolicyIpAssignmentSpec> IpAssignmentSpecs { get {return _IpAssignmentSpecs;} set { _IpAssignmentSpecs = value; _IpAssignmentSpecsSpecified = true;}}

        /// <summary>
        /// Optional Int64; if omitted the flag stays false and the model keeps its default instead
        /// of receiving 0.
        /// </summary>
        private Int64 _Vlan;
        private Boolean _VlanSpecified;
        /// <summary>
        /// vlan for tunnel endpoint
        /// </summary>
        [Parameter(Mandatory=false)]
        public Int64 Vlan { get {return _Vlan;} set { _Vlan = value; _VlanSpecified = true;}}

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchTunnelEndPoint");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchTunnelEndPoint();
            if(_VlanSpecified) {
                result.Vlan = Vlan;
            }
            if(_IpAssignmentSpecsSpecified) {
                result.IpAssignmentSpecs = IpAssignmentSpecs;
            }
        
            // A null or empty failure collection counts as valid and leads to WriteObject;
            // otherwise every failure becomes its own error before the throw.
            var failedValidationResults = result.Validate();
            if(failedValidationResults != null && failedValidationResults.Any()) {
                foreach(var failedValidationResult in failedValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(failedValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, failedValidationResult));
                }
                throw new ArgumentException(); 

            }
            WriteObject(result);
        }
    }

}
