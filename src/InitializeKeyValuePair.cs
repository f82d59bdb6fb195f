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
    /// <p class="description">Generate a 'Bindings.Nsx.Policy.Model.KeyValuePair' object that is used as payload of operation(s) defined in EvteTo.Sdk.Nsx.Policy.Initialize module.</p>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "KeyValuePair")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.KeyValuePair))]
    public class InitializeKeyValuePair : PSCmdlet
    {
        /// <summary>
        /// Same pattern as the KeyValue cmdlet: a field for the value plus a flag recording that
        /// PowerShell bound the parameter.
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
                // Binding marks the parameter as specified even when the bound value is null.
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.KeyValuePair");
            global::EvteTo.Bindings.Nsx.Policy.Model.KeyValuePair resultObject = new global::EvteTo.Bindings.Nsx.Policy.Model.KeyValuePair();
            // Copying is gated on the flag so that an unbound parameter leaves the model property
            // untouched.
            if (_ValueSpecified)
            {
                resultObject.Value = Value;
            }
            if (_KeySpecified)
            {
                resultObject.Key = Key;
            }
            // Validation sees the payload only after both Key and Value have been copied.
            IEnumerable<IValidationResult> validateFailureResults = resultObject.Validate();
            // A null validation result counts as success.
            if ((validateFailureResults != null) && (validateFailureResults.Any()))
            {
                foreach (IValidationResult failure in validateFailureResults)
                {
                    // Each failure becomes a separate non-terminating error that carries the
                    // failure object as its target.
                    WriteError(new ErrorRecord(new System.ArgumentException(failure.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, failure));
                }
                // This terminating exception ensures no object is written after any validation
                // failure.
                throw new System.ArgumentException();
            }

            WriteObject(resultObject);
        }
    }
}
