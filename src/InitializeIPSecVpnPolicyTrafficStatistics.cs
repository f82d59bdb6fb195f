/*
 * Produces an IPSecVpnPolicyTrafficStatistics from one optional parameter,
 * AggregateTrafficCounters, checks it with the model's Validate, and writes it to the pipeline
 * only if no validation results come back. The property setter records that the parameter was
 * bound, and ProcessRecord reads that flag to decide whether to copy the value onto the model. An
 * unbound parameter leaves the model's own value untouched.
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
    /// type EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnPolicyTrafficStatistics
    /// </summary>
    [Cmdlet("Initialize", "IPSecVpnPolicyTrafficStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnPolicyTrafficStatistics))]
    public class InitializeIPSecVpnPolicyTrafficStatistics : PSCmdlet
    {
        #region local fields
        private IPSecVpnTrafficCounters _AggregateTrafficCounters;

        /// <summary>
        /// Becomes true once the property is assigned, even with null. An explicit null is
        /// therefore copied to the model, while an omitted parameter is not.
        /// </summary>
        private bool _AggregateTrafficCountersSpecified;
        #endregion

        #region cmdlet fields

        /// <summary>Property AggregateTrafficCounters of type IPSecVpnTrafficCounters.</summary>
        ///<remarks>Aggregate traffic counters for this policy-based VPN session across all
        /// tunnels</remarks>
        [Parameter(Mandatory = false)]
        public IPSecVpnTrafficCounters AggregateTrafficCounters
        {
            get
            {
                return _AggregateTrafficCounters;
            }

            set
            {
                _AggregateTrafficCounters = value;
                _AggregateTrafficCountersSpecified = true;
            } // set
        } // AggregateTrafficCounters
        #endregion

        #region cmdlet processing

        /// <summary>
        /// ProcessRecord
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnPolicyTrafficStatistics");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnPolicyTrafficStatistics();
            // Without this check, an omitted parameter would overwrite the model's value with the
            // field's default of null.
            if (_AggregateTrafficCountersSpecified)
            {
                obj.AggregateTrafficCounters = AggregateTrafficCounters;
            }

            var response = obj.Validate();
            if (response != null && response.Any())
            {
                foreach (var cmdlerErr in response)
                {
                    WriteError(new ErrorRecord(new ArgumentException(cmdlerErr.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, cmdlerErr));
                }

                // The exception carries no message, because the details are already in the error
                // records written above.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }

        #endregion
    }
}
