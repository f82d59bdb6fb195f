/*
 * Builds a Tier0HaVipConfig model from an optional Enabled value and two mandatory lists,
 * validates it, and writes it to the pipeline or reports each failure and stops. Setters raise
 * per-parameter flags, and ProcessRecord copies only flagged values onto a new model before
 * calling Validate.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using Bindings = EvteTo.Bindings.Nsx.Policy;
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet("Initialize", "Tier0HaVipConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Bindings.Model.Tier0HaVipConfig))]
    public class InitializeTier0HaVipConfig : PSCmdlet {

        /// <summary>
        /// When Enabled is omitted, this field is false but is not copied, so the model keeps its
        /// own Enabled value. Passing -Enabled $false copies false explicitly.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        private List<Bindings.Model.InterfaceSubnet> _VipSubnets;
        private bool _VipSubnetsSpecified;
        private List<string> _ExternalInterfacePaths;
        private bool _ExternalInterfacePathsSpecified;

        [Parameter(Mandatory = false)]
        public bool Enabled {
            get { return _Enabled; }
            set {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
        /// <summary>
        /// VipSubnets and ExternalInterfacePaths are mandatory, so PowerShell binds both before
        /// ProcessRecord and rejects a null argument by default. Their flags are therefore set
        /// whenever the copy step runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<Bindings.Model.InterfaceSubnet> VipSubnets {
            get { return _VipSubnets; }
            set {
                _VipSubnets = value;
                _VipSubnetsSpecified = true;
            }
        }
        [Parameter(Mandatory = true)]
        public List<string> ExternalInterfacePaths {
            get { return _ExternalInterfacePaths; }
            set {
                _ExternalInterfacePaths = value;
                _ExternalInterfacePathsSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0HaVipConfig");
            Bindings.Model.Tier0HaVipConfig result = new Bindings.Model.Tier0HaVipConfig();
            if (_EnabledSpecified) {
                result.Enabled = Enabled;
            }
            // These two checks always pass because of the mandatory binding. Only the Enabled
            // check can actually be skipped.
            if (_VipSubnetsSpecified) {
                result.VipSubnets = VipSubnets;
            }
            if (_ExternalInterfacePathsSpecified) {
                result.ExternalInterfacePaths = ExternalInterfacePaths;
            }
            // Validation sees the Enabled value and both lists together. Any reported failure
            // becomes one error record each, after which the thrown exception stops the command so
            // no config is written.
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
