/*
 * Builds a LocalEgressRoutingEntry model in PowerShell from two mandatory parameters, runs the
 * model's own validation, and writes the object to the pipeline only when validation reports
 * nothing. Each parameter setter records that its value was bound. ProcessRecord then assigns only
 * the recorded values to a new model before calling Validate.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "LocalEgressRoutingEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LocalEgressRoutingEntry))]
    public class InitializeLocalEgressRoutingEntry : PSCmdlet {

        private List<string> _PrefixListPaths;

        /// <summary>
        /// Raised only by the PrefixListPaths setter and never cleared. Because the parameter is
        /// mandatory, binding must succeed before ProcessRecord runs, so the flag is already true
        /// there.
        /// </summary>
        private bool _PrefixListPathsSpecified;

        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<string> PrefixListPaths {
            get {
                return _PrefixListPaths;
            }
            set {
                _PrefixListPaths = value;
                _PrefixListPathsSpecified = true;
            }
        }

        private string _NexthopAddress;

        private bool _NexthopAddressSpecified;

        [Parameter(Mandatory = true)]
        public string NexthopAddress {
            get {
                return _NexthopAddress;
            }
            set {
                _NexthopAddress = value;
                _NexthopAddressSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LocalEgressRoutingEntry");
            var item = new LocalEgressRoutingEntry();
            if (_NexthopAddressSpecified) {
                item.NexthopAddress = NexthopAddress;
            }
            if (_PrefixListPathsSpecified) {
                item.PrefixListPaths = PrefixListPaths;
            }
            // A null result and an empty sequence are both treated as success.
            var validationResults = item.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach(IValidationResult validationResult in validationResults) {
                    // Each result becomes its own non-terminating InvalidArgument error, with the
                    // result attached as the target object. Every message is therefore reported
                    // before the throw below.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                // This exception carries no message. It only ends the command so the invalid model
                // is never written; the details are in the errors written above.
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
