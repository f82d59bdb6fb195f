/*
 * Builds an IPSecVpnSessionStatusNsxT object from one mandatory resource type and three optional
 * values, then writes it to the pipeline. No parameter takes pipeline input, so a call builds one
 * object. The Specified flags set by the setters decide which values ProcessRecord copies before
 * the model validates itself.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;



    [Cmdlet(VerbsData.Initialize, "IPSecVpnSessionStatusNsxT", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatusNsxT))]
    public class InitializeIPSecVpnSessionStatusNsxT : PSCmdlet
    {
        #region Parameters

        #region Alarm

        /// <summary>
        /// The caller's alarm object is handed to the model by reference when it is bound.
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

        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatusPerEP.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified = false;
        /// <summary>
        /// Mandatory, so PowerShell binds it before ProcessRecord runs and the copy below always
        /// happens. The enum type comes from IPSecVpnSessionStatusPerEP.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatusPerEP.ResourceTypeEnum ResourceType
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

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatusNsxT");
            // A fresh model; only the values whose flags are set are written onto it.
            EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatusNsxT result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatusNsxT();
            // The optional values are copied only when bound, which leaves the model's initial
            // values in place otherwise.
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

            // Checks the assembled object; a null result is read as valid.
            var errors = result.Validate();
            if(errors != null && errors.Any())
            {
                // Every failure is written as an InvalidArgument record before stopping, so none
                // of them is hidden.
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // Stops the cmdlet so that no invalid status object is written.
                throw new ArgumentException();
            }

            // Reached only after validation returned nothing.
            WriteObject(result);
        }
    }
}
