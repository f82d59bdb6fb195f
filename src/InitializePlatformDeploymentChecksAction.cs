/*
 * Builds a platform deployment checks action model from an action and an optional deployment
 * config. Flags raised by the setters decide which values ProcessRecord copies. The result is
 * written only when Validate returns no messages; otherwise each message is reported and the call
 * throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model;
// Disable ms-XML warning as we are using it for generating help xml
#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet("Initialize", "PlatformDeploymentChecksAction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentChecksAction))]
    public class InitializePlatformDeploymentChecksAction : PSCmdlet {
        
        private global::EvteTo.Bindings.Nsx.Policy.Model.DeploymentChecksAction.ActionEnum _Action;
        private bool _ActionSpecified;
        /// <summary>
        /// Mandatory, so the action is always bound and copied. The optional config may be omitted,
        /// and then the model's own default stays in place.
        /// </summary>
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.DeploymentChecksAction.ActionEnum Action {
            get {
                return this._Action;
            }
            set {
                this._Action = value;
                this._ActionSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentConfig _DeploymentConfig;
        private bool _DeploymentConfigSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentConfig DeploymentConfig {
            get {
                return this._DeploymentConfig;
            }
            set {
                this._DeploymentConfig = value;
                this._DeploymentConfigSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentChecksAction");
            var obj = new global::EvteTo.Bindings.Nsx.Policy.Model.PlatformDeploymentChecksAction();

                if (_ActionSpecified) {
                    obj.Action = Action;
                }
                if (_DeploymentConfigSpecified) {
                    obj.DeploymentConfig = DeploymentConfig;
                }
            var validationResults = obj.Validate();
            // Each message is written before the throw, so the caller sees every one of them.
            if (validationResults != null && validationResults.Any()) {
                foreach (var result in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            } else {
                this.WriteObject(obj);
            }
        }
    }
}
#pragma warning restore 1591
