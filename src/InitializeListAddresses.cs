/*
 * Builds a ListAddresses model object for the PowerShell pipeline from one required parameter,
 * Leases. The property setter records that Leases was bound. ProcessRecord then copies it onto a
 * new instance and runs the model's own Validate. The finished instance is written to output only
 * when validation reports nothing; otherwise each failure is written as an error and the call
 * throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using Newtonsoft.Json;

    /// <summary>
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.ListAddresses
    /// </summary>
    [Cmdlet("Initialize", "ListAddresses", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ListAddresses))]
    public class InitializeListAddresses : PSCmdlet {

        /// <summary>
        /// <para type="description">List of addresses details received from server</para>
        /// </summary>
        [Parameter(
            Mandatory=true
        )]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Addresses> Leases {
            get {
                return _Leases;
            }
            set {
                _Leases = value;
                // The flag is raised on every assignment, whatever the value, so ProcessRecord
                // forwards exactly what parameter binding supplied rather than testing the list
                // for null itself.
                _LeasesSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Addresses> _Leases;
        private bool _LeasesSpecified;
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ListAddresses");

            EvteTo.Bindings.Nsx.Policy.Model.ListAddresses instance = new EvteTo.Bindings.Nsx.Policy.Model.ListAddresses();
            if (_LeasesSpecified) {
                instance.Leases = this.Leases;
            }

            // Validation runs after the copy so it checks the object as it will be emitted; a null
            // result counts the same as an empty one and lets the instance through.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The bare exception comes after every message has been written, so the caller
                // sees all failures at once and no invalid object reaches the output.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(instance);
            }
        }
    }
}
