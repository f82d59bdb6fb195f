/*
 * Builds a PolicyVmDeploymentConfig holding only a placement type, validates it, and writes it to
 * the pipeline, or reports each validation failure and throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "PolicyVmDeploymentConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig))]
    public class InitializePolicyVmDeploymentConfig : PSCmdlet {

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig.PlacementTypeEnum _PlacementType;

        /// <summary>
        /// <para type="description">Indicate where to deploy the Edge VM</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig.PlacementTypeEnum PlacementType {
            get {
                return _PlacementType;
            }
            set {
                _PlacementType = value;
                // PlacementType is mandatory, so PowerShell binds it and sets this flag before
                // ProcessRecord runs. The flag still guards the copy, keeping an unset enum zero
                // value from being written.
                this._PlacementTypeSpecified = true;
            }
        }

        private bool _PlacementTypeSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig");
            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PolicyVmDeploymentConfig();
            if (this._PlacementTypeSpecified) {
                instance.PlacementType = this.PlacementType;
            }

            // A null or empty result lets the object through to WriteObject; any result instead
            // produces one error record each and then an exception.
            var validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                throw new System.ArgumentException();
            }

            WriteObject(instance);
        }
    }
}
