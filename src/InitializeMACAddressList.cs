/*
 * Turns a mandatory list of MAC address strings into a MACAddressList model. It validates the
 * model and writes it to the pipeline only if validation reports nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "MACAddressList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(MACAddressList))]
    public class InitializeMACAddressList : PSCmdlet {

        private List<string> _MacAddresses;

        private bool _MacAddressesSpecified;

        /// <summary>
        /// Mandatory, so PowerShell binds a non-null, non-empty list before ProcessRecord runs. The
        /// individual strings are not inspected here.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> MacAddresses {
            get {
                return _MacAddresses;
            }
            set {
                _MacAddresses = value;
                _MacAddressesSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.MACAddressList");
            var item = new MACAddressList();
            if (_MacAddressesSpecified) {
                item.MacAddresses = MacAddresses;
            }
            // Null or empty results mean success. Otherwise every result becomes an
            // InvalidArgument error and the command ends without output.
            var validationResults = item.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach(IValidationResult validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
