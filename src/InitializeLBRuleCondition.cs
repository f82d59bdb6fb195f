/*
 * Builds an LBRuleCondition model object from cmdlet parameters and writes it to the pipeline.
 * Each parameter setter stores the value and sets a matching flag. ProcessRecord copies only
 * flagged values onto a fresh model, so an omitted Inverse leaves the model's own default rather
 * than forcing false. The model's Validate result decides the outcome: with no errors the object
 * is emitted; otherwise every error is reported and the call ends with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using global::System.Collections.Generic;
    using global::System.Management.Automation;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    
    [Cmdlet("Initialize","LBRuleCondition")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition))]
    public class InitializeLBRuleCondition : PSCmdlet {
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum _Type;
        private bool _TypeSpecified;
        private bool _Inverse;
        /// <summary>
        /// Set only by the Inverse setter. It lets ProcessRecord tell an explicit false apart from
        /// a parameter that was never bound, since both read as false.
        /// </summary>
        private bool _InverseSpecified;

        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
                this._TypeSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public bool Inverse {
            get {
                return this._Inverse;
            }
            set {
                this._Inverse = value;
                this._InverseSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition");
            global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition output = new global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition();
            if (this._InverseSpecified) {
                output.Inverse = this.Inverse;
            }
            if (this._TypeSpecified) {
                output.Type = this.Type;
            }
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
