/*
 * Builds an LBVariableAssignmentAction from three mandatory parameters (the action Type,
 * VariableName and VariableValue) and emits it to the pipeline. Each setter records that its value
 * was given. ProcessRecord copies just those values onto a fresh model and asks it to validate. It
 * then either writes one error per message and throws, or outputs the model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    
    /// <summary>
    /// LBRuleAction defines actions for handling the traffic identified in associated rule condition
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBVariableAssignmentAction", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBVariableAssignmentAction))]
    public class InitializeLBVariableAssignmentAction: PSCmdlet {        
    
        #region Properties

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        private bool _TypeSpecified;
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
                this._TypeSpecified = true;
            }
        }

        private string _VariableValue;
        /// <summary>
        /// The setter turns this on and nothing clears it. If the class is used outside PowerShell
        /// binding and a value is never set, the matching model property is simply not assigned.
        /// </summary>
        private bool _VariableValueSpecified;
        [Parameter(Mandatory=true)]
        public string VariableValue {
            get {
                return this._VariableValue;
            }
            set {
                this._VariableValue = value;
                this._VariableValueSpecified = true;
            }
        }

        private string _VariableName;
        private bool _VariableNameSpecified;
        [Parameter(Mandatory=true)]
        public string VariableName {
            get {
                return this._VariableName;
            }
            set {
                this._VariableName = value;
                this._VariableNameSpecified = true;
            }
        }
        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord() {            
            // Construct the object to return.
            WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.LBVariableAssignmentAction"));
            EvteTo.Bindings.Nsx.Policy.Model.LBVariableAssignmentAction model = new EvteTo.Bindings.Nsx.Policy.Model.LBVariableAssignmentAction();
            if (this._TypeSpecified) {
                model.Type = this.Type;
            }
            // VariableName and VariableValue are copied independently, so the model can hold one
            // without the other if only one was set. Validate is what sees such a pair.
            if (this._VariableValueSpecified) {
                model.VariableValue = this.VariableValue;
            }
            if (this._VariableNameSpecified) {
                model.VariableName = this.VariableName;
            }
            var errors = model.Validate();
            if (errors != null && errors.Any()) {
                foreach (var err in errors) {
                    // The ErrorRecord keeps the validation result as its target object and
                    // ObjectNotFound as its category, with an empty error id.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", System.Management.Automation.ErrorCategory.ObjectNotFound, err));
                }
                // The bare exception carries no message; the details are in the error records
                // written just before it.
                throw new System.ArgumentException();
            }
            WriteObject(model);
        }
        #endregion
    }
}
