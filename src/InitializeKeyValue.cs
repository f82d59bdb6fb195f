#pragma warning disable 1584, 1711, 1572, 1581, 1580, 1587, 1589

using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <p class="description">Generate a 'Bindings.Nsx.Policy.Model.KeyValue' object that is used as payload of operation(s) defined in EvteTo.Sdk.Nsx.Policy.Initialize module.</p>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "KeyValue")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.KeyValue))]
    public class InitializeKeyValue : PSCmdlet
    {
        /// <summary>
        /// Each parameter keeps a companion flag set by its setter. The flag, not the field,
        /// decides whether the value goes into the payload, so an unbound parameter is never
        /// written onto the model.
        /// </summary>
        private string _Value;
        private bool _ValueSpecified;
        private string _Key;
        private bool _KeySpecified;

        /// <summary>
        /// <p class="description">Represents parameter 'Value', which is represented as 'Value' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Value 
        {
            get { return _Value; }
            set 
            {
                // Binding any value, including null or an empty string, marks the parameter as
                // specified.
                _Value = value;
                _ValueSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'Key', which is represented as 'Key' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public string Key 
        {
            get { return _Key; }
            set 
            {
                _Key = value;
                _KeySpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">This method runs per item in the pipeline, if any.</p>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.KeyValue");
            global::EvteTo.Bindings.Nsx.Policy.Model.KeyValue resultObject = new global::EvteTo.Bindings.Nsx.Policy.Model.KeyValue();
            // Value is mandatory, so PowerShell binds it before this runs. The flag still guards
            // the copy in case the cmdlet is invoked without normal binding.
            if (_ValueSpecified)
            {
                resultObject.Value = Value;
            }
            if (_KeySpecified)
            {
                resultObject.Key = Key;
            }
            // Validation runs only after every bound field is copied, so the model's rules see the
            // complete payload.
            IEnumerable<IValidationResult> validateFailureResults = resultObject.Validate();
            // A null result is treated like an empty one: the object passes and is written out.
            if ((validateFailureResults != null) && (validateFailureResults.Any()))
            {
                // Every failure is reported as its own InvalidArgument error before stopping, so
                // the caller sees all problems at once rather than only the first.
                foreach (IValidationResult failure in validateFailureResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(failure.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, failure));
                }
                // The bare exception ends the command after the errors are written. WriteObject is
                // never reached, so an invalid payload is never emitted.
                throw new System.ArgumentException();
            }

            WriteObject(resultObject);
        }
    }
}
