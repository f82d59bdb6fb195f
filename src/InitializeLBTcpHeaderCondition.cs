/*
 * Builds an LBTcpHeaderCondition from a mandatory Type and SourcePort and an optional Inverse
 * flag, and emits it to the pipeline. The setters record which parameters were given, and
 * ProcessRecord copies just those onto a new model. It then validates the model. On failure it
 * writes each message as an error before throwing; otherwise it writes the model.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    
    /// <summary>
    /// LBRuleCondition defines criterion to select flow or event for applying certain actions defined in rule action
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBTcpHeaderCondition", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBTcpHeaderCondition))]
    public class InitializeLBTcpHeaderCondition: PSCmdlet {        
    
        #region Properties

        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum _Type;
        private bool _TypeSpecified;
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
                this._TypeSpecified = true;
            }
        }

        private bool _Inverse;
        /// <summary>
        /// This flag separates Inverse given as false from Inverse omitted; only a given value is
        /// copied to the model.
        /// </summary>
        private bool _InverseSpecified;
        [Parameter(Mandatory=false)]
        public bool Inverse {
            get {
                return this._Inverse;
            }
            set {
                this._Inverse = value;
                this._InverseSpecified = true;
            }
        }

        /// <summary>
        /// SourcePort is kept as a string and passed on unparsed. This cmdlet does no port-range or
        /// format check of its own before Validate.
        /// </summary>
        private string _SourcePort;
        private bool _SourcePortSpecified;
        [Parameter(Mandatory=true)]
        public string SourcePort {
            get {
                return this._SourcePort;
            }
            set {
                this._SourcePort = value;
                this._SourcePortSpecified = true;
            }
        }
        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord() {            
            // Construct the object to return.
            WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.LBTcpHeaderCondition"));
            EvteTo.Bindings.Nsx.Policy.Model.LBTcpHeaderCondition model = new EvteTo.Bindings.Nsx.Policy.Model.LBTcpHeaderCondition();
            if (this._InverseSpecified) {
                model.Inverse = this.Inverse;
            }
            if (this._TypeSpecified) {
                model.Type = this.Type;
            }
            if (this._SourcePortSpecified) {
                model.SourcePort = this.SourcePort;
            }
            // The model is checked only after all given fields are set. A null or empty result
            // lets it through to WriteObject.
            var errors = model.Validate();
            if (errors != null && errors.Any()) {
                foreach (var err in errors) {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", System.Management.Automation.ErrorCategory.ObjectNotFound, err));
                }
                // This ends the command with no object once every message has been written.
                throw new System.ArgumentException();
            }
            WriteObject(model);
        }
        #endregion
    }
}
