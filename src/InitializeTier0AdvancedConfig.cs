/*
 * Builds a Tier0AdvancedConfig model from two optional parameters, validates it, and writes it to
 * the pipeline, where it can be passed as Tier0's AdvancedConfig argument. Each setter raises its
 * own flag, and only flagged values are copied before validation decides between output and a
 * terminating error.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using Bindings = EvteTo.Bindings.Nsx.Policy;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "Tier0AdvancedConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Bindings.Model.Tier0AdvancedConfig))]
    public class InitializeTier0AdvancedConfig : PSCmdlet {

        /// <summary>
        /// ulong accepts values from 0 to 18446744073709551615. A negative argument fails
        /// conversion during parameter binding before ProcessRecord runs, and an omitted timer is
        /// never copied as 0.
        /// </summary>
        private ulong _ForwardingUpTimer;
        private bool _ForwardingUpTimerSpecified;
        private Bindings.Model.ConnectivityAdvancedConfig.ConnectivityEnum _Connectivity;
        private bool _ConnectivitySpecified;

        [Parameter(Mandatory = false)]
        public ulong ForwardingUpTimer {
            get { return _ForwardingUpTimer; }
            set {
                _ForwardingUpTimer = value;
                _ForwardingUpTimerSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public Bindings.Model.ConnectivityAdvancedConfig.ConnectivityEnum Connectivity {
            get { return _Connectivity; }
            set {
                _Connectivity = value;
                _ConnectivitySpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0AdvancedConfig");
            Bindings.Model.Tier0AdvancedConfig result = new Bindings.Model.Tier0AdvancedConfig();
            // Connectivity is copied before ForwardingUpTimer, the reverse of the declaration
            // order. The two checks are independent, so calling the cmdlet with neither parameter
            // yields a model with nothing copied, which is then validated as is.
            if (_ConnectivitySpecified) {
                result.Connectivity = Connectivity;
            }
            if (_ForwardingUpTimerSpecified) {
                result.ForwardingUpTimer = ForwardingUpTimer;
            }
            // Any reported failure becomes one error record each, followed by a bare
            // ArgumentException, so an invalid configuration is never written.
            var resultValidationResults = result.Validate();
            if (resultValidationResults != null && resultValidationResults.Any()) {
                foreach (var resultValidationResult in resultValidationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(resultValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, resultValidationResult));
                }
                throw new ArgumentException();
            } else {
                WriteObject(result);
            }
        }
    }
}
