using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;

#region
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
	/// <summary>
	/// Cmdlet that emits a BfdHealthMonitoringConfig. Enabled is mandatory, so it is always copied.
	/// LatencyEnabled and ProbeInterval are set only when bound.
	/// </summary>
	[Cmdlet(VerbsData.Initialize, "BfdHealthMonitoringConfig", ConfirmImpact = ConfirmImpact.None)]
	[OutputType(typeof(BfdHealthMonitoringConfig))]
	public class InitializeBfdHealthMonitoringConfig :
		PSCmdlet {
		#region Private Fields

		private bool _LatencyEnabled;

		private bool _LatencyEnabledSpecified;

		private bool _Enabled;

		private bool _EnabledSpecified;

		/// <summary>
		/// The value is in milliseconds; for example, 1000 means a one-second probe period. Any
		/// range limit comes from the model's Validate, since the long type accepts negatives here.
		/// </summary>
		private long _ProbeInterval;

		private bool _ProbeIntervalSpecified;
		#endregion

		#region Parameter Set Properties

		///<summary>
		/// Flag to specify whether to calculate latency information
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Boolean values $true and $false </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public bool LatencyEnabled {
			get {
				return _LatencyEnabled;
			}
			set {
				_LatencyEnabled = value;
				_LatencyEnabledSpecified = true;
			}
		}

		///<summary>
		/// Flag to specify whether BFD should be enabled
		/// <para> [Required]: true </para>
		/// <para> [PossibleValues]: Boolean values $true and $false </para>
		///</summary>
		[Parameter(Mandatory = true)]
		public bool Enabled {
			get {
				return _Enabled;
			}
			set {
				_Enabled = value;
				_EnabledSpecified = true;
			}
		}

		///<summary>
		/// Probe duration period in millisecond
		/// <para> [Required]: false </para>
		/// <para> [PossibleValues]: Any integer </para>
		///</summary>
		[Parameter(Mandatory = false)]
		public long ProbeInterval {
			get {
				return _ProbeInterval;
			}
			set {
				_ProbeInterval = value;
				_ProbeIntervalSpecified = true;
			}
		}
		#endregion

		#region Cmdlet Overrides

		protected override void ProcessRecord() {
			WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BfdHealthMonitoringConfig");
			BfdHealthMonitoringConfig _bfdhealthmonitoringconfig = new BfdHealthMonitoringConfig();
			// The order in which properties are assigned does not matter, because validation runs
			// only after all of them are set.
			if (_LatencyEnabledSpecified) {
				_bfdhealthmonitoringconfig.LatencyEnabled = LatencyEnabled;
			}
			if (_ProbeIntervalSpecified) {
				_bfdhealthmonitoringconfig.ProbeInterval = ProbeInterval;
			}
			if (_EnabledSpecified) {
				_bfdhealthmonitoringconfig.Enabled = Enabled;
			}

			// Errors are written for every failed rule before throwing, so a bad ProbeInterval and
			// any other problem are reported together.
			IEnumerable<IValidationResult> validationResults = _bfdhealthmonitoringconfig.Validate();
			if (validationResults != null && validationResults.Any()) {
				foreach (var validationResult in validationResults) {
					WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
				}
				throw new ArgumentException();
			}

			WriteObject(_bfdhealthmonitoringconfig);
		}
		#endregion

	}

}
#endregion
