/*
 * Assembles a remote tunnel endpoint configuration (VLAN, optional teaming policy name and IP
 * assignment list) and writes it out for the RemoteTunnelEndpoint list of the switch cmdlet.
 * Values reach the model only when their setter recorded them as supplied, and the model's
 * Validate result decides whether the object is written or the call ends with errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeRtepConfig
    /// </summary>
    [Cmdlet("Initialize", "PolicyEdgeTransportNodeRtepConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyEdgeTransportNodeRtepConfig))]
    public class InitializePolicyEdgeTransportNodeRtepConfig: PSCmdlet {
   
        private List<PolicyIpAssignmentSpec> _IpAssignmentSpecs;
        private Boolean _IpAssignmentSpecsSpecified;
        /// <summary>
        /// IP address assignments for RemoteTunnelEndpoint creation
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<PolicyIpAssignmentSpec> IpAssignmentSpecs { get {return _IpAssignmentSpecs;} set { _IpAssignmentSpecs = value; _IpAssignmentSpecsSpecified = true;}}

        /// <summary>
        /// Left unassigned when not passed, so the model's own default applies instead of being
        /// overwritten.
        /// </summary>
        private String _NamedTeamingPolicy;
        private Boolean _NamedTeamingPolicySpecified;
        /// <summary>
        /// Named teaming policy name to use for Tunnel endpoint or RemoteTunnelEndpoint. If empty, switch's
        /// default teaming policy will be used
        /// </summary>
        [Parameter(Mandatory=false)]
        public String NamedTeamingPolicy { get {return _NamedTeamingPolicy;} set { _NamedTeamingPolicy = value; _NamedTeamingPolicySpecified = true;}}

        /// <summary>
        /// The Specified flag matters for value types: without it an unset Int64 could not be told
        /// apart from an explicit 0. Here Vlan is mandatory, so the flag is set whenever PowerShell
        /// runs the cmdlet; no range check happens in this cmdlet, only whatever Validate enforces.
        /// </summary>
        private Int64 _Vlan;
        private Boolean _VlanSpecified;
        /// <summary>
        /// VLAN id to use for Tunnel endpoint or RemoteTunnelEndpoint
        /// </summary>
        [Parameter(Mandatory=true)]
        public Int64 Vlan { get {return _Vlan;} set { _Vlan = value; _VlanSpecified = true;}}

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeRtepConfig");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeRtepConfig();
            if(_NamedTeamingPolicySpecified) {
                result.NamedTeamingPolicy = NamedTeamingPolicy;
            }
            if(_IpAssignmentSpecsSpecified) {
                result.IpAssignmentSpecs = IpAssignmentSpecs;
            }
            if(_VlanSpecified) {
                result.Vlan = Vlan;
            }
        
            // Validation runs after all assignments, so it sees the finished object; a null or
            // empty result means success and falls through to WriteObject.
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
