/*
 * Creates a ShaMonitorExportedMetricDetail with no input, checks it with Validate and outputs it.
 * Because no parameters exist, the object passed to Validate holds only the model's own initial
 * state. A null or empty error result lets it through to the pipeline, while any errors are each
 * written as an InvalidArgument record before an ArgumentException stops the cmdlet.
 */
using System;
using System.Linq;
using System.Management.Automation;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Initializes ShaMonitorExportedMetricDetail.</summary>
    [Cmdlet(VerbsData.Initialize, "ShaMonitorExportedMetricDetail",
        SupportsShouldProcess = false,
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorExportedMetricDetail))]
    public class InitializeShaMonitorExportedMetricDetail : PSCmdlet
    {
      
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorExportedMetricDetail");
            
            var output = new EvteTo.Bindings.Nsx.Policy.Model.ShaMonitorExportedMetricDetail();
      
            var validationErrors = output.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (var validationError in validationErrors)
                {
                    // Each record wraps the error's message and carries the error itself as its
                    // target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                throw new ArgumentException();
            }
            else
            {
                WriteObject(output);
            }
        }

    }

}
