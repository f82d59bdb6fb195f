/*
 * Creates a VirtualNetworkApplianceClusterMember with no properties set, since the cmdlet binds no
 * parameters, runs its Validate method and writes the object to the pipeline only when validation
 * returns nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "VirtualNetworkApplianceClusterMember", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceClusterMember))]
    public class InitializeVirtualNetworkApplianceClusterMember : PSCmdlet
    {
        /// <summary>
        /// ProcessRecord runs once per input record, and each run builds and emits a new, separate
        /// object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceClusterMember");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VirtualNetworkApplianceClusterMember();
            var results = result.Validate();
            if (results != null && results.Any())
            {
                foreach (var validationResult in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Every validation message is written as a non-terminating error first, and then
                // the exception ends the call without output.
                throw new ArgumentException();
            } 
            else 
            {
                WriteObject(result);
            } 
        }
    }
}
