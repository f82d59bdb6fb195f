/*
 * Builds an LBServiceApplianceNodeCapacity model from two required strings, ResourceType and
 * NodePath, and emits it if the model's validation reports no errors. Setters flag each bound
 * value and ProcessRecord copies only flagged ones. Since the binder insists on both parameters,
 * both flags are set by the time ProcessRecord runs.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using global::System.Collections.Generic;
    using global::System.Management.Automation;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    
    [Cmdlet("Initialize","LBServiceApplianceNodeCapacity")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceApplianceNodeCapacity))]
    public class InitializeLBServiceApplianceNodeCapacity : PSCmdlet {
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _NodePath;
        private bool _NodePathSpecified;

        [Parameter(Mandatory = true)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }
            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string NodePath {
            get {
                return this._NodePath;
            }
            set {
                this._NodePath = value;
                this._NodePathSpecified = true;
            }
        }

        /// <summary>
        /// Copies NodePath before ResourceType, then validates. On any error it writes each one as
        /// an InvalidArgument ErrorRecord whose target is the error entry, then throws an empty
        /// ArgumentException, so no object reaches the pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServiceApplianceNodeCapacity");
            global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceApplianceNodeCapacity output = new global::EvteTo.Bindings.Nsx.Policy.Model.LBServiceApplianceNodeCapacity();
            if (this._NodePathSpecified) {
                output.NodePath = this.NodePath;
            }
            if (this._ResourceTypeSpecified) {
                output.ResourceType = this.ResourceType;
            }
            // A null result is treated the same as an empty one.
            var errors = output.Validate();
            if (errors != null && System.Linq.Enumerable.Any(errors)) {
                foreach (var error in errors) {
                    this.WriteError(new ErrorRecord(new global::System.ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument,error));
                }
                throw new global::System.ArgumentException();
            }
            this.WriteObject(output);
        }
    }
}
