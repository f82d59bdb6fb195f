/*
 * Provides the cmdlet Initialize-IpSecVpnPolicyTrafficStatistics2, which builds the
 * IpSecVpnPolicyTrafficStatistics model type and fills it from the optional
 * AggregateTrafficCounters parameter. The property setter sets a flag that marks whether the
 * parameter was bound. ProcessRecord copies the value only when that flag is set, runs the model's
 * Validate, and then either writes one error per failure and throws, or emits the object.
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
    /// type EvteTo.Bindings.Nsx.Policy.Model.IpSecVpnPolicyTrafficStatistics
    /// </summary>
    [Cmdlet("Initialize", "IpSecVpnPolicyTrafficStatistics2", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IpSecVpnPolicyTrafficStatistics))]
    public class InitializeIpSecVpnPolicyTrafficStatistics2 : PSCmdlet
    {
        #region local fields
        private IPSecVpnTrafficCounters _AggregateTrafficCounters;

        /// <summary>
        /// Stays false when the parameter is omitted. Because the flag is tested rather than the
        /// value, passing $null explicitly still assigns null to the model.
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IpSecVpnPolicyTrafficStatistics");
            // A new model is created on each ProcessRecord call, so objects emitted for different
            // pipeline records are distinct instances.
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.IpSecVpnPolicyTrafficStatistics();
            if (_AggregateTrafficCountersSpecified)
            {
                obj.AggregateTrafficCounters = AggregateTrafficCounters;
            }

            var response = obj.Validate();
            // Validation passes when Validate returns null or an empty sequence; any single entry
            // fails the whole object.
            if (response != null && response.Any())
            {
                foreach (var cmdlerErr in response)
                {
                    WriteError(new ErrorRecord(new ArgumentException(cmdlerErr.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, cmdlerErr));
                }

                throw new ArgumentException();
            }

            WriteObject(obj);
        }

        #endregion
    }
}
