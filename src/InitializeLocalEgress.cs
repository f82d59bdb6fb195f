/*
 * Builds a LocalEgress model object for the PowerShell pipeline from one optional list of
 * destination IP strings, OptimizedIps. Binding the list raises a flag. ProcessRecord copies the
 * list onto a new instance only when that flag is set, and validates the result. The instance is
 * written to output when validation is clean; otherwise each failure becomes an error and the call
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
    /// Initialize an instance of EvteTo.Bindings.Nsx.Policy.Model.LocalEgress
    /// </summary>
    [Cmdlet("Initialize", "LocalEgress", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LocalEgress))]
    public class InitializeLocalEgress : PSCmdlet {

        /// <summary>
        /// <para type="description">List of optimized destination ips</para>
        /// </summary>
        [Parameter(
            Mandatory=false
        )]
        public System.Collections.Generic.List<System.String> OptimizedIps {
            get {
                return _OptimizedIps;
            }
            set {
                _OptimizedIps = value;
                // Set on every assignment, so a list with no entries is forwarded just like a
                // populated one.
                _OptimizedIpsSpecified = true;
            }
        }

        private System.Collections.Generic.List<System.String> _OptimizedIps;
        private bool _OptimizedIpsSpecified;
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LocalEgress");

            EvteTo.Bindings.Nsx.Policy.Model.LocalEgress instance = new EvteTo.Bindings.Nsx.Policy.Model.LocalEgress();
            // The list reference is handed to the instance as bound; this class does no checking
            // of the individual address strings.
            if (_OptimizedIpsSpecified) {
                instance.OptimizedIps = this.OptimizedIps;
            }

            // Any format rules for the addresses are left to this model Validate call.
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = instance.Validate();
            if (null != validationResults && Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown after each failure is written as its own InvalidArgument error, so
                // nothing is output when validation fails.
                throw new System.ArgumentException();
            } else {
                this.WriteObject(instance);
            }
        }
    }
}
