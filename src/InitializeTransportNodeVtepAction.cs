/*
 * Builds a TransportNodeVtepAction model object from a single mandatory ActionType string,
 * validates it and writes it to the pipeline, or writes the validation errors and throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "TransportNodeVtepAction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAction))]
    public class InitializeTransportNodeVtepAction : PSCmdlet
    {

        private string _ActionType;

        private bool _ActionTypeSpecified = false;

        /// <summary>
        /// ActionType is free text at this layer: no set of allowed values is enforced in this
        /// class, so any string that binding accepts reaches the model and is judged only by
        /// Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string ActionType
        {
            get { return _ActionType; }
            set { _ActionType = value; _ActionTypeSpecified = true; }
        }

        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAction");
            var obj = new EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepAction();
            // Because the parameter is mandatory, under normal binding this flag is set by the
            // time ProcessRecord runs, and the check follows the same shape used for optional
            // properties.
            if (_ActionTypeSpecified)
            {
                obj.ActionType = ActionType; 
            }

            var results = obj.Validate();
            if (results != null && results.Any())
            {
                foreach(var result in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The exception is thrown only after all errors are written, so the caller sees
                // each message before the command fails without output.
                throw new ArgumentException();
            }

            WriteObject(obj);
        }
    }
}
