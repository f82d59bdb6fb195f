/*
 * Creates an IPSecVpnIkeTrafficStatistics with no input parameters and passes it through the
 * model's Validate before output. Each validation failure becomes one non-terminating error
 * record, followed by a single terminating exception; if there are no failures, the unchanged
 * object is written to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet to initialize instance of model
    /// type EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeTrafficStatistics
    /// </summary>
    [Cmdlet("Initialize", "IPSecVpnIkeTrafficStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeTrafficStatistics))]
    public class InitializeIPSecVpnIkeTrafficStatistics : PSCmdlet
    {
        #region cmdlet processing

        /// <summary>
        /// ProcessRecord
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeTrafficStatistics");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeTrafficStatistics();
            var response = obj.Validate();
            if (response != null && response.Any())
            {
                foreach (var cmdlerErr in response)
                {
                    // Each ErrorRecord carries the validation result itself as its target object
                    // and uses an empty error id.
                    WriteError(new ErrorRecord(new ArgumentException(cmdlerErr.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, cmdlerErr));
                }

                throw new ArgumentException();
            }

            // Reached only when Validate returned null or an empty sequence.
            WriteObject(obj);
        }

        #endregion
    }
}
