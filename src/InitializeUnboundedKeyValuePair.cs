/*
 * Builds an UnboundedKeyValuePair model for the Initialize-UnboundedKeyValuePair cmdlet from two
 * mandatory strings, Key and Value, validates it and writes it to the pipeline. Each setter marks
 * its value as bound. ProcessRecord copies only marked values onto a new model, Value first and
 * then Key. If Validate returns any result, each one is written as an error record, and an
 * exception then ends the command, so no pair is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using UnboundedKeyValuePair = EvteTo.Bindings.Nsx.Policy.Model.UnboundedKeyValuePair;

    [Cmdlet("Initialize", "UnboundedKeyValuePair", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UnboundedKeyValuePair))]
    public class InitializeUnboundedKeyValuePair : PSCmdlet
    {
        /// <summary>
        /// Both parameters are mandatory, so both flags are set by the time ProcessRecord runs; the
        /// guards below therefore always pass here.
        /// </summary>
        private string _Value;
        private bool _ValueSpecified;
        private string _Key;
        private bool _KeySpecified;

        [Parameter(Mandatory = true)]
        public string Value
        {
            get
            {
                return _Value; 
            }
            set
            {
                _Value = value;
                _ValueSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public string Key
        {
            get
            {
                return _Key; 
            }
            set
            {
                _Key = value;
                _KeySpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UnboundedKeyValuePair");
            var local = new UnboundedKeyValuePair();
            if (_ValueSpecified)
            {
                local.Value = Value;
            }
            if (_KeySpecified)
            {
                local.Key = Key;
            }
            IEnumerable<IValidationResult> validationResults = local.Validate();
            // A null return from Validate means no errors, and the pair is written.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(
                        new ErrorRecord(
                            new ArgumentException(validationResult.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidOperation,
                            validationResult));
                }
                throw new ArgumentException();
            }
            this.WriteObject(local);
        }
    }
}
