/*
 * Builds a QuotaStatsPerPrefix for the Initialize-QuotaStatsPerPrefix command from a mandatory
 * list of QuotaStats and an optional path prefix, checks it with the model's Validate, and emits
 * it. The setters flag bound parameters, and ProcessRecord copies the flagged ones onto a new
 * model.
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
    [Cmdlet(VerbsData.Initialize, "QuotaStatsPerPrefix", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.QuotaStatsPerPrefix))]
    public class InitializeQuotaStatsPerPrefix : PSCmdlet {
        #region ------------- Parameters -------------
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.QuotaStats> _QuotaDetails;
        private bool _QuotaDetailsSpecified;
        /// <summary>
        /// This parameter is mandatory and has no AllowNull or AllowEmptyCollection attribute, so
        /// PowerShell binding rejects a null or empty list before this setter runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.QuotaStats> QuotaDetails {get { return this._QuotaDetails; } set { this._QuotaDetails = value; _QuotaDetailsSpecified = true;}}

        private string _PathPrefix;
        private bool _PathPrefixSpecified;
        /// <summary>
        /// PathPrefix is optional; when it is omitted, it is not assigned and the model keeps its
        /// constructor value.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string PathPrefix {get { return this._PathPrefix; } set { this._PathPrefix = value; _PathPrefixSpecified = true;}}

        #endregion

        // Do not call base.ProcessRecord() on empty method to improve performance.
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.QuotaStatsPerPrefix");
            var model = new EvteTo.Bindings.Nsx.Policy.Model.QuotaStatsPerPrefix();
            if (_QuotaDetailsSpecified) {
                model.QuotaDetails = this.QuotaDetails;
            }
            if (_PathPrefixSpecified) {
                model.PathPrefix = this.PathPrefix;
            }

            var validationResults = model.Validate();
            // Each result is reported separately, so the caller sees every problem at once, and
            // then the throw prevents any output.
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
