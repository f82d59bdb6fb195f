/*
 * Implements Initialize-NsxTDnsQueryAnswer, which produces one NsxTDnsQueryAnswer model from three
 * optional strings, for example as an entry for the answer lists taken by
 * Initialize-NsxTDnsAnswer. Only strings the caller bound are copied. The model then validates
 * itself and is either emitted or rejected with errors and a terminating exception.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "NsxTDnsQueryAnswer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(NsxTDnsQueryAnswer))]
    public class InitializeNsxTDnsQueryAnswer : PSCmdlet
    {
        /// <summary>
        /// Every parameter here is optional, so the cmdlet can run with no arguments; then no copy
        /// happens and the model is validated with its defaults alone.
        /// </summary>
        private String _RawString;
        private Boolean _RawStringSpecified;
        [Parameter(Mandatory = false)]
        public String RawString
        {
            get
            {
                return _RawString;
            }
            set
            {
                _RawString = value;
                _RawStringSpecified = true;
            }
        }

        private String _Address;
        private Boolean _AddressSpecified;
        [Parameter(Mandatory = false)]
        public String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                _Address = value;
                _AddressSpecified = true;
            }
        }

        private String _Name;
        private Boolean _NameSpecified;
        [Parameter(Mandatory = false)]
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                _NameSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.NsxTDnsQueryAnswer");
            NsxTDnsQueryAnswer result = new NsxTDnsQueryAnswer();
            // The flag, not the string's content, decides the copy, so an explicitly bound empty
            // string is still written to the model.
            if (_NameSpecified == true)
            {
                result.Name = Name;
            }

            if (_RawStringSpecified == true)
            {
                result.RawString = RawString;
            }

            if (_AddressSpecified == true)
            {
                result.Address = Address;
            }

            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validationResult in validationResults)
                {
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(
                                validationResult.ErrorMessage),
                            String.Empty,
                            ErrorCategory.InvalidArgument,
                            validationResult));
                }
                // Ends the command after the errors are written, so no partial object is emitted.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
