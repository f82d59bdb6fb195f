/*
 * Creates an LBSelectPoolAction model from a Type and a PoolId, both of which the PowerShell
 * binder requires, and emits it after validation. The setters record that a value arrived, and
 * ProcessRecord copies only recorded values before asking the model to validate itself.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using global::System.Collections.Generic;
    using global::System.Management.Automation;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    
    [Cmdlet("Initialize","LBSelectPoolAction")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBSelectPoolAction))]
    public class InitializeLBSelectPoolAction : PSCmdlet {
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        private bool _TypeSpecified;
        private string _PoolId;
        private bool _PoolIdSpecified;

        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
                this._TypeSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string PoolId {
            get {
                return this._PoolId;
            }
            set {
                this._PoolId = value;
                this._PoolIdSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBSelectPoolAction");
            global::EvteTo.Bindings.Nsx.Policy.Model.LBSelectPoolAction output = new global::EvteTo.Bindings.Nsx.Policy.Model.LBSelectPoolAction();
            if (this._TypeSpecified) {
                output.Type = this.Type;
            }
            if (this._PoolIdSpecified) {
                output.PoolId = this.PoolId;
            }
            // A null result and an empty result both count as valid. Any entry makes the cmdlet
            // write one non-terminating error per entry, each with the entry as its target object.
            // It then stops with a message-less ArgumentException, so nothing is written to the
            // pipeline.
            var errors = output.Validate();
            if (errors != null && System.Linq.Enumerable.Any(errors)) {
                foreach (var error in errors) {
                    this.WriteError(new ErrorRecord(new global::System.ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument,error));
                }
                throw new global::System.ArgumentException();
            }
            // Reached only when validation found nothing.
            this.WriteObject(output);
        }
    }
}
