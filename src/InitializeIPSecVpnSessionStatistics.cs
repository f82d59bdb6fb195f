/*
 * Builds an IPSecVpnSessionStatistics object whose IKE traffic statistics can arrive through the
 * pipeline. ResourceType must be bound, and the other three values are optional. Every bound value
 * is copied onto a fresh model in each ProcessRecord call, which then passes through the same
 * validate-or-throw step before being emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Newtonsoft.Json;
    using EvteTo.Binding.OpenApi.Model.Validation;



    /// <summary>
    /// Cmdlet that builds IPSecVpnSessionStatistics and copies the bound parameters onto it before
    /// validating.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "IPSecVpnSessionStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatistics))]
    public class InitializeIPSecVpnSessionStatistics : PSCmdlet
    {
        #region Parameters

        #region IkeTrafficStatistics

        private EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnIkeTrafficStatistics _IkeTrafficStatistics;
        private bool _IkeTrafficStatisticsSpecified = false;
        /// <summary>
        /// ValueFromPipeline makes PowerShell call ProcessRecord once for each piped statistics
        /// object. Each call rebinds this field and builds a new result, while ResourceType and the
        /// other bound parameters keep their values across calls.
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

        #region ResourceType

        private EvteTo.Bindings.Nsx.Policy.Model.L3VpnStatisticsPerEnforcementPoint.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified = false;
        /// <summary>
        /// Mandatory, so PowerShell will not run ProcessRecord until it is bound, and the flag
        /// below is set by then. The enum type belongs to L3VpnStatisticsPerEnforcementPoint, not
        /// to this model.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.L3VpnStatisticsPerEnforcementPoint.ResourceTypeEnum ResourceType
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatistics");
            // A new object for each pipeline record, so results from earlier records are never
            // reused or changed.
            EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatistics result = new EvteTo.Bindings.Nsx.Policy.Model.IPSecVpnSessionStatistics();

            // Only bound values are copied, so the model keeps its own initial values for the
            // optional parameters that were omitted.
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_IkeTrafficStatisticsSpecified)
            {
            result.IkeTrafficStatistics = IkeTrafficStatistics;
            }
            if (_IkeStatusSpecified)
            {
            result.IkeStatus = IkeStatus;
            }
            if (_AggregateTrafficCountersSpecified)
            {
            result.AggregateTrafficCounters = AggregateTrafficCounters;
            }

            // A null or empty result means the object is valid.
            var errors = result.Validate();
            if(errors != null && errors.Any())
            {
                // Every failure is written before stopping, so one bad record reports all of its
                // problems.
                foreach (var error in errors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // The terminating exception stops the whole pipeline, so records after the first
                // invalid one are not processed.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
