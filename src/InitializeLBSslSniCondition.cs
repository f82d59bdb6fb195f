/*
 * Builds an LBSslSniCondition from cmdlet parameters and emits it to the pipeline. Type and Sni
 * are mandatory, while MatchType, CaseSensitive and Inverse are optional. Each setter marks its
 * value as specified, and ProcessRecord moves only marked values onto a fresh model. It then
 * validates the model, either reporting every failure and throwing or writing the model on
 * success.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    
    /// <summary>
    /// LBRuleCondition defines criterion to select flow or event for applying certain actions defined in rule action
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBSslSniCondition", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBSslSniCondition))]
    public class InitializeLBSslSniCondition: PSCmdlet {        
    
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

        private EvteTo.Bindings.Nsx.Policy.Model.LBSslSniCondition.MatchTypeEnum _MatchType;
        private bool _MatchTypeSpecified;
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBSslSniCondition.MatchTypeEnum MatchType {
            get {
                return this._MatchType;
            }
            set {
                this._MatchType = value;
                this._MatchTypeSpecified = true;
            }
        }

        private bool _CaseSensitive;
        /// <summary>
        /// For the two bool options, the flag is what separates an explicit false from an omitted
        /// parameter, since the field holds false in both cases.
        /// </summary>
        private bool _CaseSensitiveSpecified;
        [Parameter(Mandatory=false)]
        public bool CaseSensitive {
            get {
                return this._CaseSensitive;
            }
            set {
                this._CaseSensitive = value;
                this._CaseSensitiveSpecified = true;
            }
        }

        private bool _Inverse;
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

        private string _Sni;
        private bool _SniSpecified;
        /// <summary>
        /// Mandatory affects only PowerShell parameter binding. If the class is used directly and
        /// Sni is never set, the flag stays off, the model's Sni is left unassigned, and the check
        /// falls to Validate.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Sni {
            get {
                return this._Sni;
            }
            set {
                this._Sni = value;
                this._SniSpecified = true;
            }
        }
        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord() {            
            // Construct the object to return.
            WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.LBSslSniCondition"));
            EvteTo.Bindings.Nsx.Policy.Model.LBSslSniCondition model = new EvteTo.Bindings.Nsx.Policy.Model.LBSslSniCondition();
            if (this._InverseSpecified) {
                model.Inverse = this.Inverse;
            }
            if (this._TypeSpecified) {
                model.Type = this.Type;
            }
            if (this._MatchTypeSpecified) {
                model.MatchType = this.MatchType;
            }
            if (this._CaseSensitiveSpecified) {
                model.CaseSensitive = this.CaseSensitive;
            }
            if (this._SniSpecified) {
                model.Sni = this.Sni;
            }
            // A null or empty result means success; any entry sends the cmdlet down the failure
            // path.
            var errors = model.Validate();
            if (errors != null && errors.Any()) {
                foreach (var err in errors) {
                    // Each message is wrapped in an ArgumentException inside an ErrorRecord whose
                    // target is the validation result itself, so the caller can inspect the
                    // original result object.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(err.ErrorMessage), "", System.Management.Automation.ErrorCategory.ObjectNotFound, err));
                }
                // This ends the record after all errors are written, so no partial condition
                // object is emitted.
                throw new System.ArgumentException();
            }
            WriteObject(model);
        }
        #endregion
    }
}
