/*
 * Builds a ListResult model object for the PowerShell pipeline from one optional parameter, Self,
 * the link to the resource. Binding Self sets a companion flag. ProcessRecord creates a fresh
 * instance, copies Self only when that flag is set, and validates the result. A clean validation
 * writes the instance to output; any failure is reported per message and then the call throws.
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
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.ListResult
    /// </summary>
    [Cmdlet("Initialize", "ListResult", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ListResult))]
    public class InitializeListResult : PSCmdlet {

        /// <summary>
        /// <para type="description">Link to this resource</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                // Because Self is optional, this flag is the only record that the caller supplied
                // it; an unbound Self leaves the flag false.
                _SelfSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ListResult");

            EvteTo.Bindings.Nsx.Policy.Model.ListResult instance = new EvteTo.Bindings.Nsx.Policy.Model.ListResult();
            // When Self was not bound, the instance keeps whatever Self its own constructor gives
            // it instead of being overwritten with null.
            if (_SelfSpecified) {
                instance.Self = this.Self;
            }

            // A null or empty result from Validate is the success path; anything else takes the
            // error branch.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after each validation result has been written as its own error, so
                // nothing is emitted.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(instance);
            }
        }
    }
}
