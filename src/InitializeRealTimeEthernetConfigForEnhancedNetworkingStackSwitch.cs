/*
 * Builds a RealTimeEthernetConfigForEnhancedNetworkingStackSwitch object from the cmdlet's
 * parameters and writes it to the pipeline. Each parameter setter stores its value and raises a
 * matching Specified flag. ProcessRecord copies only the flagged values onto a new object, runs
 * that object's Validate, and then either reports every problem or emits the object.
 */
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Create an instance of <see cref="EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthernetConfigForEnhancedNetworkingStackSwitch"/> </summary>
    [Cmdlet("Initialize", "RealTimeEthernetConfigForEnhancedNetworkingStackSwitch", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo. Bindings.Nsx.Policy.Model.RealTimeEthernetConfigForEnhancedNetworkingStackSwitch))]
    public class InitializeRealTimeEthernetConfigForEnhancedNetworkingStackSwitch : System.Management.Automation.PSCmdlet
    {
        #region Cmdlet  Parameters

        /// <summary>
        /// PrpConfig can also be bound from pipeline input, so ProcessRecord runs once per piped
        /// object and builds a separate result each time. The other parameters keep their bound
        /// values across those runs.
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.ParallelRedundancyProtocolConfig PrpConfig
        {
            get { return _PrpConfig; }
            set { _PrpConfig = value; _PrpConfigSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.ParallelRedundancyProtocolConfig _PrpConfig;
        /// <summary>
        /// Because the setter raises this flag, an explicit -PrpConfig $null still counts as
        /// specified, and the null is copied onto the result.
        /// </summary>
        private bool _PrpConfigSpecified;

        /// <summary>
        /// A bool defaults to false, so only _StrictLatencyEnabledSpecified shows whether false was
        /// actually passed. Because the parameter is mandatory, the binder requires a value before
        /// ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Boolean StrictLatencyEnabled
        {
            get { return _StrictLatencyEnabled; }
            set { _StrictLatencyEnabled = value; _StrictLatencyEnabledSpecified = true; }
        }
        private System.Boolean _StrictLatencyEnabled;
        private bool _StrictLatencyEnabledSpecified;

        [Parameter(Mandatory = true)]
        public System.Boolean ProfinetEnabled
        {
            get { return _ProfinetEnabled; }
            set { _ProfinetEnabled = value; _ProfinetEnabledSpecified = true; }
        }
        private System.Boolean _ProfinetEnabled;
        private bool _ProfinetEnabledSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurementConfig LatencyMeasurement
        {
            get { return _LatencyMeasurement; }
            set { _LatencyMeasurement = value; _LatencyMeasurementSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.LatencyMeasurementConfig _LatencyMeasurement;
        private bool _LatencyMeasurementSpecified;

        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthernetConfigForEnhancedNetworkingStackSwitch");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthernetConfigForEnhancedNetworkingStackSwitch();

            // A property is assigned only when its flag is set. An omitted optional parameter
            // therefore leaves the new object's own initial value in place.
            if (this._StrictLatencyEnabledSpecified)
            {
                result.StrictLatencyEnabled = this.StrictLatencyEnabled;
            }
            if (this._PrpConfigSpecified)
            {
                result.PrpConfig = this.PrpConfig;
            }
            if (this._ProfinetEnabledSpecified)
            {
                result.ProfinetEnabled = this.ProfinetEnabled;
            }
            if (this._LatencyMeasurementSpecified)
            {
                result.LatencyMeasurement = this.LatencyMeasurement;
            }

            // A null return and an empty sequence both count as passing, and either one leads
            // straight to WriteObject.
            IEnumerable<IValidationResult> validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each problem becomes a non-terminating error with an empty error id,
                    // category InvalidArgument, and the validation result as its target object.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // This is thrown only after every error has been written, and it ends the cmdlet
                // so the invalid object never reaches WriteObject.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
