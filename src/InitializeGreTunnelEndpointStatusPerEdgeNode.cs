/*
 * Builds a GreTunnelEndpointStatusPerEdgeNode for the PowerShell pipeline. The cmdlet takes no
 * parameters, so each ProcessRecord call creates a default object, runs its Validate method, and
 * then either writes the object out or reports the validation messages and stops.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// <p>GRE tunnel endpoint status per edge node</p> 
    /// </summary>
    [Cmdlet("Initialize", "GreTunnelEndpointStatusPerEdgeNode", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GreTunnelEndpointStatusPerEdgeNode))]
    public class InitializeGreTunnelEndpointStatusPerEdgeNode : PSCmdlet {
        /// <summary>
        /// Creating a GreTunnelEndpointStatusPerEdgeNode and validating it.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GreTunnelEndpointStatusPerEdgeNode");
            GreTunnelEndpointStatusPerEdgeNode model = new GreTunnelEndpointStatusPerEdgeNode();

            var vresults = model.Validate();
            if(vresults != null && vresults.Any())
            {
                // Each message is written as its own non-terminating error before the bare
                // ArgumentException ends the record, so the caller sees all of them and
                // WriteObject is not reached.
                foreach(var vresult in vresults)
                    WriteError(new ErrorRecord(new ArgumentException(vresult.ErrorMessage), "", ErrorCategory.InvalidArgument, vresult));
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
}
