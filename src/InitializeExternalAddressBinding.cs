/*
 * Builds an ExternalAddressBinding model object from an optional cmdlet parameter, validates it
 * and writes it to the pipeline. The property setter records that the parameter was bound, so
 * ProcessRecord copies only values the caller actually supplied. Any validation failures are each
 * written as an error, and then an exception stops the record.
 */
using System;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.ComponentModel;
using System.Management.Automation.Language;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// External interface IP.<p>
    /// Description: Used in NAT rule.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ExternalAddressBinding", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ExternalAddressBinding))]
    public class InitializeExternalAddressBinding : PSCmdlet {
        private String _AllocatedExternalIpPath;
        /// <summary>
        /// Set only by the property setter, so it separates a value the caller passed, even null,
        /// from one that was never bound.
        /// </summary>
        private Boolean _AllocatedExternalIpPathSpecified;
        /// <summary>
        /// Path of the allocation which takes this ip address.<p>
        /// Description: clients need to acquire ip address using and should
        /// pass the path of the allocation.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String AllocatedExternalIpPath {
            get {
                return _AllocatedExternalIpPath;
            }
            set {
                _AllocatedExternalIpPath = value;
                _AllocatedExternalIpPathSpecified = true;
            }
        }
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ExternalAddressBinding");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.ExternalAddressBinding();
            // Copying only bound values keeps the model's own default for an omitted parameter
            // instead of overwriting it with null.
            if (_AllocatedExternalIpPathSpecified) {
                result.AllocatedExternalIpPath = AllocatedExternalIpPath;
            }
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Thrown only after every validation message has been written, so all failures are
                // reported together and WriteObject is never reached.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
