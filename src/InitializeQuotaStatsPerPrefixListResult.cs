/*
 * Wraps a caller-supplied list of QuotaStatsPerPrefix objects, such as those emitted by
 * Initialize-QuotaStatsPerPrefix, in a QuotaStatsPerPrefixListResult for the
 * Initialize-QuotaStatsPerPrefixListResult command. It emits the result once the model's Validate
 * returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Numerics;
using Newtonsoft.Json;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "QuotaStatsPerPrefixListResult", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.QuotaStatsPerPrefixListResult))]
    public class InitializeQuotaStatsPerPrefixListResult : PSCmdlet {
        #region ------------- Parameters -------------
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.QuotaStatsPerPrefix> _Results;
        private bool _ResultsSpecified;
        /// <summary>
        /// Mandatory with no AllowNull or AllowEmptyCollection attribute, so binding refuses a null
        /// or empty list, and the flag is set whenever the command runs through PowerShell.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.QuotaStatsPerPrefix> Results {get { return this._Results; } set { this._Results = value; _ResultsSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.QuotaStatsPerPrefixListResult");
            var model = new EvteTo.Bindings.Nsx.Policy.Model.QuotaStatsPerPrefixListResult();
            // Only Results is assigned; any other members of the list result keep their
            // constructor values.
            if (_ResultsSpecified) {
                model.Results = this.Results;
            }

            var validationResults = model.Validate();
            // A single validation result is enough to write errors and throw instead of emitting
            // the model.
            if (validationResults != null && validationResults.Any()) {
                foreach(var result in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(model);
        }

    }
}
