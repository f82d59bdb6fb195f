/*
 * Builds a ProviderNatConfig for the Initialize-ProviderNatConfig PowerShell command from up to
 * three optional parameters and emits it. Each property setter stores its value and records that
 * the caller bound it. ProcessRecord copies only the recorded values onto a new model, runs the
 * model's Validate, and writes the model only when no validation results come back.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Numerics;
using Newtonsoft.Json;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "ProviderNatConfig", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ProviderNatConfig))]
    public class InitializeProviderNatConfig : PSCmdlet {
        #region ------------- Parameters -------------
        private bool _EnableSnat;
        /// <summary>
        /// Only the property setter sets this flag, so an explicit -EnableSnat $false can be told
        /// apart from the false that an omitted bool parameter leaves behind.
        /// </summary>
        private bool _EnableSnatSpecified;
        [Parameter(Mandatory = false)]
        public bool EnableSnat {get { return this._EnableSnat; } set { this._EnableSnat = value; _EnableSnatSpecified = true;}}

        private string _IpBlock;
        private bool _IpBlockSpecified;
        [Parameter(Mandatory = false)]
        public string IpBlock {get { return this._IpBlock; } set { this._IpBlock = value; _IpBlockSpecified = true;}}

        private bool _LoggingEnabled;
        private bool _LoggingEnabledSpecified;
        [Parameter(Mandatory = false)]
        public bool LoggingEnabled {get { return this._LoggingEnabled; } set { this._LoggingEnabled = value; _LoggingEnabledSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ProviderNatConfig");
            var model = new EvteTo.Bindings.Nsx.Policy.Model.ProviderNatConfig();
            // Unbound parameters are skipped rather than assigned their field defaults, so the
            // model keeps whatever its constructor set for them.
            if (_EnableSnatSpecified) {
                model.EnableSnat = this.EnableSnat;
            }
            if (_IpBlockSpecified) {
                model.IpBlock = this.IpBlock;
            }
            if (_LoggingEnabledSpecified) {
                model.LoggingEnabled = this.LoggingEnabled;
            }

            var validationResults = model.Validate();
            // A null result and an empty sequence both count as valid. Otherwise every message
            // becomes an InvalidArgument error record that carries the result as its target, and
            // the throw that follows stops the command before WriteObject.
            if (validationResults != null && validationResults.Any()) {
                foreach(var result in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(model);
        }

    }
}
