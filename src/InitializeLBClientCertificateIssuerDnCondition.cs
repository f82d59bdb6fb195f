/*
 * Builds an LBClientCertificateIssuerDnCondition from a required issuer DN, an optional match type
 * and an optional case-sensitivity switch, then validates it and writes it out. Only parameters
 * that were actually bound are copied onto the model. Validation failures are written as errors
 * and then stop the cmdlet.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "LBClientCertificateIssuerDnCondition", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateIssuerDnCondition))]
    public class InitializeLBClientCertificateIssuerDnCondition : PSCmdlet {
        private string _IssuerDn;
        private bool _IssuerDnSpecified;

        /// <summary>
        /// Mandatory means PowerShell prompts for IssuerDn, or fails binding, before ProcessRecord
        /// runs, so in a normal call its flag is set by then.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string IssuerDn { get { return this._IssuerDn; } set { this._IssuerDn = value; this._IssuerDnSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateIssuerDnCondition.MatchTypeEnum _MatchType;
        private bool _MatchTypeSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateIssuerDnCondition.MatchTypeEnum MatchType { get { return this._MatchType; } set { this._MatchType = value; this._MatchTypeSpecified = true; } }
        /// <summary>
        /// The flag lets -CaseSensitive:$false be copied as an explicit false rather than treated
        /// as omitted.
        /// </summary>
        private bool _CaseSensitive;
        private bool _CaseSensitiveSpecified;

        [Parameter(Mandatory = false)]
        public bool CaseSensitive { get { return this._CaseSensitive; } set { this._CaseSensitive = value; this._CaseSensitiveSpecified = true; } }
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateIssuerDnCondition");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateIssuerDnCondition();
            // The mandatory value is assigned first, then the optional ones only if given.
            if (_IssuerDnSpecified) {
                output.IssuerDn = IssuerDn;
            }

            if (_MatchTypeSpecified) {
                output.MatchType = MatchType;
            }

            if (_CaseSensitiveSpecified) {
                output.CaseSensitive = CaseSensitive;
            }

            // Any non-empty result means the object is rejected; a null result is accepted.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // No output is produced once this throws; the messages are in the errors written
                // just above.
                throw new ArgumentException();
            }

            WriteObject(output);
        }
    }
}
