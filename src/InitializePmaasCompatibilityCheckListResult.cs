/*
 * Wraps a list of compatibility check results, plus an optional self link, into a list-result
 * model and emits it after validation. Setters raise flags that ProcessRecord uses to copy bound
 * values only. A validation message blocks output, reports every message and throws.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model;
// Disable ms-XML warning as we are using it for generating help xml
#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet("Initialize", "PmaasCompatibilityCheckListResult", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckListResult))]
    public class InitializePmaasCompatibilityCheckListResult : PSCmdlet {
        
        private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckResult> _Results;
        private bool _ResultsSpecified;
        /// <summary>
        /// Mandatory collection, so by default PowerShell refuses a null or empty list here. This
        /// makes Results always bound and non-empty by the time ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckResult> Results {
            get {
                return this._Results;
            }
            set {
                this._Results = value;
                this._ResultsSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }
            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckListResult");
            var obj = new global::EvteTo.Bindings.Nsx.Policy.Model.PmaasCompatibilityCheckListResult();
            if (_ResultsSpecified) {
                obj.Results = Results;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }

            // Null and empty results both pass. Anything else produces one error record per
            // message, and then the exception.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var result in validationResults) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            } else {
                this.WriteObject(obj);
            }
        }
    }
}
#pragma warning restore 1591
