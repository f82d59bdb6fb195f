/*
 * Creates a TransportNodeSpanEnforcedStatus model object with no input parameters, runs its
 * Validate method and writes it to the pipeline unless validation reports problems.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "TransportNodeSpanEnforcedStatus", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransportNodeSpanEnforcedStatus))]
    public class InitializeTransportNodeSpanEnforcedStatus : PSCmdlet
    {

        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportNodeSpanEnforcedStatus");
            // Nothing is assigned after construction, so the emitted object carries only the
            // defaults its own constructor sets.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransportNodeSpanEnforcedStatus();
            var results = obj.Validate();
            if (results != null && results.Any())
            {
                foreach(var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // With no input to change the object, a default that fails validation makes every
                // call fail in the same way.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
