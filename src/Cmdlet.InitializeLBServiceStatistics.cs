/*
 * Creates an LBServiceStatistics model from the Alarm, ResourceType and Statistics parameters and
 * writes it out after validation. Setter flags decide which values are copied, so only parameters
 * the caller bound reach the model. ResourceType is mandatory, so PowerShell binding fills it
 * before ProcessRecord runs, while Alarm and Statistics may stay unset. The Statistics parameter
 * takes the type that Initialize-LBServiceStatisticsCounter outputs.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using Model = EvteTo.Bindings.Nsx.Policy.Model;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;

    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>Initialize an object of class type LBServiceStatistics</summary>
    [Cmdlet(VerbsData.Initialize, "LBServiceStatistics")]
    [OutputType(typeof(Model.LBServiceStatistics))]
    public partial class InitializeLBServiceStatistics : PSCmdlet {

        #region Private instance fields.

        private Model.PolicyRuntimeAlarm _Alarm;
		private System.Boolean _AlarmSpecified;
        /// <summary>The Runtime Alarm object</summary>
        [Parameter(Mandatory = false)]
        public Model.PolicyRuntimeAlarm Alarm {
            get {
                return _Alarm;
            }
            set {
                _Alarm = value;
                _AlarmSpecified = true;
            }
        }

        private System.String _ResourceType;
		/// <summary>
		/// This flag is true by the time ProcessRecord runs, because a mandatory parameter must be
		/// bound. PowerShell also rejects a null or empty string for this mandatory string
		/// parameter by default, so the model gets a non-empty value.
		/// </summary>
		private System.Boolean _ResourceTypeSpecified;
        /// <summary>Runtime state for policy object</summary>
        [Parameter(Mandatory = true)]
        public System.String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private Model.LBServiceStatisticsCounter _Statistics;
		private System.Boolean _StatisticsSpecified;
        /// <summary>The statistics properties info for load balancer service.</summary>
        [Parameter(Mandatory = false)]
        public Model.LBServiceStatisticsCounter Statistics {
            get {
                return _Statistics;
            }
            set {
                _Statistics = value;
                _StatisticsSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Processing Methods

        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServiceStatistics");
            var createdObject = new Model.LBServiceStatistics();
            // Alarm is copied only when flagged, so leaving -Alarm off leaves the model's Alarm at
            // whatever its constructor set.
            if (_AlarmSpecified)
            {
                createdObject.Alarm = Alarm;
            }
            if (_ResourceTypeSpecified)
            {
                createdObject.ResourceType = ResourceType;
            }
            if (_StatisticsSpecified)
            {
                createdObject.Statistics = Statistics;
            }

            // If Validate returns null, the null check treats it like an empty result and the
            // object is written out.
            IEnumerable<IValidationResult> validationResult = createdObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, result));
                }
                // The exception is thrown without a message; the ErrorRecords written above, one
                // per result, carry the details.
                throw new ArgumentException();
            }

            // output the modified object
            WriteObject(createdObject);
        }

        #endregion
    }
}
