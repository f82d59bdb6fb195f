/*
 * Builds an IPSecVpnSessionStatisticsNsxT object and writes it to the pipeline, with IKE traffic
 * statistics accepted as pipeline input. ResourceType is mandatory, while Alarm, IkeStatus and
 * AggregateTrafficCounters are optional. Each ProcessRecord call copies the bound values onto a
 * new model, validates it, and either emits it or reports every error and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;



    [Cmdlet(VerbsData.Initialize, "IPSecVpnSessionStatisticsNsxT", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatisticsNsxT))]
    public class InitializeIPSecVpnSessionStatisticsNsxT : PSCmdlet
    {
        #region Parameters

        #region IkeTrafficStatistics

        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeTrafficStatistics _IkeTrafficStatistics;
        private bool _IkeTrafficStatisticsSpecified = false;
        /// <summary>
        /// Accepts pipeline input, so ProcessRecord runs once for each piped object. This field
        /// changes on every call, while the other parameters stay as bound on the command line.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeTrafficStatistics IkeTrafficStatistics
        {
            get
            {
                return _IkeTrafficStatistics;
            }
            set
            {
                _IkeTrafficStatistics = value;
                _IkeTrafficStatisticsSpecified = true;
            }
        }
        #endregion

        #region Alarm

        /// <summary>
        /// An alarm object supplied by the caller is passed to the model as the same reference,
        /// without being inspected here.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm _Alarm;
        private bool _AlarmSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyRuntimeAlarm Alarm
        {
            get
            {
                return _Alarm;
            }
            set
            {
                _Alarm = value;
                _AlarmSpecified = true;
            }
        }
        #endregion

        #region ResourceType

        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatisticsPerEP.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified = false;
        /// <summary>
        /// Mandatory binding guarantees that this is set before ProcessRecord runs. Its enum type
        /// comes from IPSecVpnSessionStatisticsPerEP, not from the NsxT model.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatisticsPerEP.ResourceTypeEnum ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        #endregion

        #region IkeStatus

        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeSessionStatus _IkeStatus;
        private bool _IkeStatusSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeSessionStatus IkeStatus
        {
            get
            {
                return _IkeStatus;
            }
            set
            {
                _IkeStatus = value;
                _IkeStatusSpecified = true;
            }
        }
        #endregion

        #region AggregateTrafficCounters

        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTrafficCounters _AggregateTrafficCounters;
        private bool _AggregateTrafficCountersSpecified = false;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnTrafficCounters AggregateTrafficCounters
        {
            get
            {
                return _AggregateTrafficCounters;
            }
            set
            {
                _AggregateTrafficCounters = value;
                _AggregateTrafficCountersSpecified = true;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Called once for each pipeline record, or once when nothing is piped. The Specified flags
        /// keep their values across these calls.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatisticsNsxT");
            // A new model per record, so two piped inputs never share one result object.
            EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatisticsNsxT result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatisticsNsxT();
            // The guards keep omitted optional values from overwriting the model's own initial
            // values with the fields' defaults.
            if(_IkeTrafficStatisticsSpecified)
            {
                result.IkeTrafficStatistics = IkeTrafficStatistics;
            }
            if(_AlarmSpecified)
            {
                result.Alarm = Alarm;
            }
            if(_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if(_IkeStatusSpecified)
            {
                result.IkeStatus = IkeStatus;
            }
            if(_AggregateTrafficCountersSpecified)
            {
                result.AggregateTrafficCounters = AggregateTrafficCounters;
            }

            // Validation covers the assembled object, including the mandatory ResourceType; a null
            // return counts as no errors.
            var errors = result.Validate();
            if(errors != null && errors.Any())
            {
                // All validation messages are written as InvalidArgument records before stopping,
                // each one targeting the error it came from.
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // A terminating exception, so an invalid record stops the pipeline and nothing is
                // emitted for it.
                throw new ArgumentException();
            }

            // Emitted only when the object passed validation.
            WriteObject(result);
        }
    }
}
