/*
 * Wraps a list of switch objects, such as those made by Initialize-PolicyEdgeTransportNodeSwitch,
 * into the switch specification model and writes it out once it passes validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Management.Automation;
using System.Management.Automation.Runspaces;



using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize cmdlet for EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchSpec
    /// </summary>
    [Cmdlet("Initialize", "PolicyEdgeTransportNodeSwitchSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(PolicyEdgeTransportNodeSwitchSpec))]
    public class InitializePolicyEdgeTransportNodeSwitchSpec: PSCmdlet {
   
        /// <summary>
        /// Mandatory, so binding always supplies it; PowerShell by default also rejects a null or
        /// empty collection for a mandatory parameter, leaving any further checks on the list to
        /// Validate.
        /// </summary>
        private List<PolicyEdgeTransportNodeSwitch> _Switches;
        private Boolean _SwitchesSpecified;
        /// <summary>
        /// Switch specification for virtual switch on ESXi nodes
        /// </summary>
        [Parameter(Mandatory=true)]
        public List<PolicyEdgeTransportNodeSwitch> Switches { get {return _Switches;} set { _Switches = value; _SwitchesSpecified = true;}}

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchSpec");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeSwitchSpec();
            if(_SwitchesSpecified) {
                result.Switches = Switches;
            }
        
            // Validate is called on the finished object; each failure is written as an error and
            // the record then ends with an ArgumentException, so WriteObject only runs for a valid
            // spec.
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
