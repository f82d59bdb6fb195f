/*
 * Builds one LBSslModeSelectionAction from two mandatory cmdlet parameters and emits it to the
 * pipeline. Each parameter setter stores the value and also records that it was given.
 * ProcessRecord copies only the recorded values onto a fresh model and asks the model to validate
 * itself. It then either reports every validation message and stops with an exception, or writes
 * the model as output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    
    [Cmdlet(VerbsData.Initialize, "LBSslModeSelectionAction", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBSslModeSelectionAction))]
    public class InitializeLBSslModeSelectionAction: PSCmdlet {        
    
        #region Properties

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        /// <summary>
        /// Only the Type setter turns this on, so it tells a bound value apart from the enum's
        /// default. ProcessRecord reads this flag, not the value, to decide whether to copy.
        /// </summary>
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

        private EvteTo.Bindings.Nsx.Policy.Model.LBSslModeSelectionAction.SslModeEnum _SslMode;
        private bool _SslModeSpecified;
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBSslModeSelectionAction.SslModeEnum SslMode {
            get {
                return this._SslMode;
            }
            set {
                this._SslMode = value;
                this._SslModeSpecified = true;
            }
        }
        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord() {            
            // Construct the object to return.
            WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.LBSslModeSelectionAction"));
            EvteTo.Bindings.Nsx.Policy.Model.LBSslModeSelectionAction model = new EvteTo.Bindings.Nsx.Policy.Model.LBSslModeSelectionAction();
            if (this._TypeSpecified) {
                model.Type = this.Type;
            }
            if (this._SslModeSpecified) {
                model.SslMode = this.SslMode;
            }
            // A null result and an empty sequence both count as valid; only a non-empty result
            // takes the failure path.
            var errors = model.Validate();
            if (errors != null && errors.Any()) {
                foreach (var err in errors) {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", System.Management.Automation.ErrorCategory.ObjectNotFound, err));
                }
                // Each message has already been written as a non-terminating error, so the caller
                // sees all of them. This throw then ends the record with no output object.
                throw new System.ArgumentException();
            }
            WriteObject(model);
        }
        #endregion
    }
}
