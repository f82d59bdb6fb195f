/*
 * Builds a new IPSecVpnIkeSessionStatus through a cmdlet that takes no parameters, checks it with
 * the model's own Validate, and then either reports each validation failure and stops or writes
 * the object to the pipeline. Nothing is assigned before validation, so the result holds only what
 * the model's constructor gives it.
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
    /// type EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeSessionStatus
    /// </summary>
    [Cmdlet("Initialize", "IPSecVpnIkeSessionStatus", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeSessionStatus))]
    public class InitializeIPSecVpnIkeSessionStatus : PSCmdlet
    {
        #region cmdlet processing

        /// <summary>
        /// ProcessRecord
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeSessionStatus");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeSessionStatus();
            // A null result and an empty result both count as valid.
            var response = obj.Validate();
            if (response != null && response.Any())
            {
                foreach (var cmdlerErr in response)
                {
                    WriteError(new ErrorRecord(new ArgumentException(cmdlerErr.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, cmdlerErr));
                }

                // Thrown only after every error record is written, so the caller sees all failures
                // before the pipeline stops.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }

        #endregion
    }
}
