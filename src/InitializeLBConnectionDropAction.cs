/*
 * Creates an LBConnectionDropAction model whose only input is a required rule-action type. The
 * value is copied when bound, and the model is validated. Each failure is written as an error and
 * the cmdlet then throws; otherwise the action is written to the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "LBConnectionDropAction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBConnectionDropAction))]
    public class InitializeLBConnectionDropAction : PSCmdlet {
        /// <summary>
        /// The field's type is the TypeEnum declared on LBRuleAction, so binding accepts that
        /// enum's members.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum _Type;
        private bool _TypeSpecified;

        /// <summary>
        /// Mandatory, so in normal binding the Type flag is set by the time ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBRuleAction.TypeEnum Type { get { return this._Type; } set { this._Type = value; this._TypeSpecified = true; } }
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBConnectionDropAction");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LBConnectionDropAction();
            if (_TypeSpecified) {
                output.Type = Type;
            }

            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Stops the cmdlet after the errors are written, so no action object is emitted.
                throw new ArgumentException();
            }

            WriteObject(output);
        }
    }
}
