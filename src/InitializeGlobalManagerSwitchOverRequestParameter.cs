/*
 * Builds a GlobalManagerSwitchOverRequestParameter model whose single field is Force, validates
 * it, and writes it to the pipeline. Force is copied only when the caller bound it. Any validation
 * failure is reported as an error record, and the cmdlet then terminates with an exception instead
 * of emitting the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Management.Automation;
    using System.Collections.Generic;
    using System.Linq;

    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "GlobalManagerSwitchOverRequestParameter", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GlobalManagerSwitchOverRequestParameter))]
    public class InitializeGlobalManagerSwitchOverRequestParameter : PSCmdlet
    {
        private bool _Force;
        private bool _ForceSpecified = false;


        /// <summary>
        /// Declared bool rather than SwitchParameter, so it takes an explicit value such as -Force
        /// $true. Passing $false still sets the flag and copies false.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Force { 
            get { return this._Force; }
            set { this._Force = value; this._ForceSpecified = true; }
        }

        protected override void ProcessRecord() 
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GlobalManagerSwitchOverRequestParameter");

            GlobalManagerSwitchOverRequestParameter result = new GlobalManagerSwitchOverRequestParameter();

            if (this._ForceSpecified)
            {
                result.Force = this.Force;
            }

            // When Force was not bound, Validate sees a model left with its constructor defaults.
            IEnumerable<IValidationResult> results = result.Validate();

            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Terminates only after each failure has been written as its own error record.
                throw new ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
