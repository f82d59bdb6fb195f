using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Cmdlet {ResourceType} Object Creator</para>
    /// <para type="description">Initializes a powershell object to be used for the corresponding API method parameter or within a data structure for an API call.</para> 
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationIpsecVpn", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn))]
    public class InitializeTraceflowObservationIpsecVpn : PSCmdlet
    {
        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This command takes no parameters, so every call yields a freshly constructed default
            // object.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn();

            // Validate is called on the concrete type because this class is not routed through an
            // observation base type.
            var validationResults = _result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // Every failure is reported before the command stops.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Throwing here keeps an invalid default object off the pipeline.
                throw new ArgumentException();
            }

            WriteObject(_result);
        }
    }
}
