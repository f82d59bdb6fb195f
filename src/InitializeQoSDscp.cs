/*
 * Builds a QoSDscp for the Initialize-QoSDscp command from an optional mode and priority, and
 * emits it after the model's Validate reports nothing. Each setter flags its parameter as bound,
 * so ProcessRecord copies only what the caller gave.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Numerics;
using Newtonsoft.Json;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "QoSDscp", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.QoSDscp))]
    public class InitializeQoSDscp : PSCmdlet {
        #region ------------- Parameters -------------
        private uint _Priority;
        /// <summary>
        /// Priority is a uint, so a negative argument fails conversion before this setter runs. An
        /// explicit 0 still sets the flag and is copied.
        /// </summary>
        private bool _PrioritySpecified;
        [Parameter(Mandatory = false)]
        public uint Priority {get { return this._Priority; } set { this._Priority = value; _PrioritySpecified = true;}}

        private EvteTo.Bindings.Nsx.Policy.Model.QoSDscp.ModeEnum _Mode;
        private bool _ModeSpecified;
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.QoSDscp.ModeEnum Mode {get { return this._Mode; } set { this._Mode = value; _ModeSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.QoSDscp");
            var model = new EvteTo.Bindings.Nsx.Policy.Model.QoSDscp();
            // Mode is copied before Priority here, the reverse of declaration order. If neither is
            // given, the model is validated exactly as its constructor left it.
            if (_ModeSpecified) {
                model.Mode = this.Mode;
            }
            if (_PrioritySpecified) {
                model.Priority = this.Priority;
            }

            var validationResults = model.Validate();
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
