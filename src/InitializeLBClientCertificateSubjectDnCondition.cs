/*
 * Builds an LBClientCertificateSubjectDnCondition from a required subject DN and optional match
 * type and case-sensitivity settings, then validates it and writes it to the pipeline. Setters
 * flag each bound parameter, and only flagged values are copied onto the new model. Validation
 * failures are each written as errors, after which the cmdlet throws instead of emitting the
 * object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "LBClientCertificateSubjectDnCondition", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateSubjectDnCondition))]
    public class InitializeLBClientCertificateSubjectDnCondition : PSCmdlet {
        /// <summary>
        /// Unbound, this field holds the enum's default value, but it is never copied because its
        /// flag stays false.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateSubjectDnCondition.MatchTypeEnum _MatchType;
        private bool _MatchTypeSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateSubjectDnCondition.MatchTypeEnum MatchType { get { return this._MatchType; } set { this._MatchType = value; this._MatchTypeSpecified = true; } }
        private bool _CaseSensitive;
        private bool _CaseSensitiveSpecified;

        [Parameter(Mandatory = false)]
        public bool CaseSensitive { get { return this._CaseSensitive; } set { this._CaseSensitive = value; this._CaseSensitiveSpecified = true; } }
        private string _SubjectDn;
        private bool _SubjectDnSpecified;

        /// <summary>
        /// Mandatory, so normal binding supplies SubjectDn, or prompts or fails, before
        /// ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string SubjectDn { get { return this._SubjectDn; } set { this._SubjectDn = value; this._SubjectDnSpecified = true; } }
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateSubjectDnCondition");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LBClientCertificateSubjectDnCondition();
            if (_SubjectDnSpecified) {
                output.SubjectDn = SubjectDn;
            }

            if (_MatchTypeSpecified) {
                output.MatchType = MatchType;
            }

            // An explicit false still passes this check, because the flag records binding and not
            // the value.
            if (_CaseSensitiveSpecified) {
                output.CaseSensitive = CaseSensitive;
            }

            // A null or empty result lets the model through to WriteObject.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Terminates after all errors are written, so the caller gets every message but no
                // object.
                throw new ArgumentException();
            }

            WriteObject(output);
        }
    }
}
