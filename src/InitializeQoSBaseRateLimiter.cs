/*
 * Builds a QoSBaseRateLimiter for the Initialize-QoSBaseRateLimiter command from two mandatory
 * parameters, checks it with the model's Validate, and emits it. The parameter setters mark each
 * value as bound. ProcessRecord copies the marked values onto a new model, and any validation
 * result blocks output.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Numerics;
using Newtonsoft.Json;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "QoSBaseRateLimiter", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter))]
    public class InitializeQoSBaseRateLimiter : PSCmdlet {
        #region ------------- Parameters -------------
        private bool _Enabled;
        /// <summary>
        /// Both parameters are mandatory, so PowerShell prompts for a missing one or rejects the
        /// call, and when the command runs through PowerShell both flags are already set before
        /// ProcessRecord.
        /// </summary>
        private bool _EnabledSpecified;
        [Parameter(Mandatory = true)]
        public bool Enabled {get { return this._Enabled; } set { this._Enabled = value; _EnabledSpecified = true;}}

        private EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter.ResourceTypeEnum ResourceType {get { return this._ResourceType; } set { this._ResourceType = value; _ResourceTypeSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter");
            var model = new EvteTo.Bindings.Nsx.Policy.Model.QoSBaseRateLimiter();
            if (_EnabledSpecified) {
                model.Enabled = this.Enabled;
            }
            // ResourceType is the enum nested in the model type, so parameter binding refuses a
            // name outside that enum before this copy happens.
            if (_ResourceTypeSpecified) {
                model.ResourceType = this.ResourceType;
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
