/*
 * Builds a FIPSGlobalConfig model with no caller input: the cmdlet has no parameters, so
 * ProcessRecord creates the model with its own defaults, runs its Validate check, and emits it
 * only when that check returns nothing.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "FIPSGlobalConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.FIPSGlobalConfig))]
    public class InitializeFIPSGlobalConfig : PSCmdlet {
        protected override void ProcessRecord() {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FIPSGlobalConfig");

            var _finalModel = new EvteTo.Bindings.Nsx.Policy.Model.FIPSGlobalConfig();

            var _result = _finalModel.Validate();

            if(_result != null && _result.Any())
            {
                foreach (var item in _result)
                {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Throwing after the messages are written makes the failure terminating, so
                // WriteObject below is never reached for an invalid model.
                throw new ArgumentException();
            }

            WriteObject(_finalModel);
        }

    }
}
