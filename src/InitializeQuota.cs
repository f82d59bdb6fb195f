/*
 * Builds a Quota for the Initialize-Quota command that carries only a resource type, and emits it
 * after the model's Validate reports no problems. The single parameter is mandatory, and its
 * setter raises the flag that ProcessRecord checks before copying.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Numerics;
using Newtonsoft.Json;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "Quota", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Quota))]
    public class InitializeQuota : PSCmdlet {
        #region ------------- Parameters -------------
        private EvteTo.Bindings.Nsx.Policy.Model.Quota.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Binding converts the argument to the enum nested in Quota, so a name outside that enum
        /// is refused before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Quota.ResourceTypeEnum ResourceType {get { return this._ResourceType; } set { this._ResourceType = value; _ResourceTypeSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Quota");
            var model = new EvteTo.Bindings.Nsx.Policy.Model.Quota();
            if (_ResourceTypeSpecified) {
                model.ResourceType = this.ResourceType;
            }

            var validationResults = model.Validate();
            // With a null or empty result set, the model is written. Otherwise the errors are
            // written and the throw ends the command without output.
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
