/*
 * Builds an LBHttpResponseHeaderDeleteAction from the cmdlet's parameters and writes it to the
 * pipeline. Each property setter stores its value and raises a matching Specified flag.
 * ProcessRecord copies only the flagged values onto a new model and asks the model to validate
 * itself. It then either emits the object or reports every validation message and stops with an
 * exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary> Delete HTTP response header. </summary>
    [Cmdlet(VerbsData.Initialize, "LBHttpResponseHeaderDeleteAction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LBHttpResponseHeaderDeleteAction))]
    public class InitializeLBHttpResponseHeaderDeleteAction : PSCmdlet
    {
        /// <summary> Type of application rule action. </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public LBRuleAction.TypeEnum Type { get => _Type; set { _Type = value; _TypeSpecified = true; } }

        /// <summary> Header name </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderName { get => _HeaderName; set { _HeaderName = value; _HeaderNameSpecified = true; } }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpResponseHeaderDeleteAction");
            LBHttpResponseHeaderDeleteAction resultValue = new LBHttpResponseHeaderDeleteAction();

            // Both parameters are mandatory, so PowerShell binds them before this runs and both
            // flags are set. An unflagged value would leave the model's own default in place.
            if (this._TypeSpecified)
            {
                resultValue.Type = this.Type;
            }
            if (this._HeaderNameSpecified)
            {
                resultValue.HeaderName = this.HeaderName;
            }

            IEnumerable<IValidationResult> validationErrors = resultValue.Validate();
            // A null result counts the same as an empty one, so only a non-empty sequence stops
            // the cmdlet.
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult error in validationErrors)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(error.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // By this point every message has been written as a non-terminating error. This
                // throw then ends the call, so nothing reaches WriteObject.
                throw new System.ArgumentException();
            }

            WriteObject(resultValue);
        }

        private LBRuleAction.TypeEnum _Type;

        private bool _TypeSpecified;

        private string _HeaderName;

        private bool _HeaderNameSpecified;
    }
}
