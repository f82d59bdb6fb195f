/*
 * Creates an IPSecVpnTrafficCounters object with no parameters at all, runs it through Validate,
 * and writes it to the pipeline or reports the errors and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;


    [Cmdlet(VerbsData.Initialize, "IPSecVpnTrafficCounters", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTrafficCounters))]
    public class InitializeIPSecVpnTrafficCounters : PSCmdlet
    {
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTrafficCounters");
            // No values are copied onto the model, so it keeps whatever its constructor sets.
            EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTrafficCounters result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTrafficCounters();

            var errors = result.Validate();
            if(errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // Reached only if the model's initial state fails its own validation; the errors
                // above are written first.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
