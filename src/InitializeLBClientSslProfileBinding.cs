/*
 * Builds an LBClientSslProfileBinding from a required default certificate path and optional CA,
 * CRL and SNI certificate path lists, chain depth, client-auth mode and SSL profile path. Bound
 * parameters are tracked by setter flags, and ProcessRecord copies only those onto a new model. It
 * then validates the model, writes each failure as an error and throws, or emits the binding when
 * validation finds nothing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "LBClientSslProfileBinding", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfileBinding))]
    public class InitializeLBClientSslProfileBinding : PSCmdlet {
        /// <summary>
        /// The path parameters are lists of plain strings; this cmdlet does not check their format,
        /// and any checks come from Validate.
        /// </summary>
        private List<string> _ClientAuthCrlPaths;
        private bool _ClientAuthCrlPathsSpecified;

        [Parameter(Mandatory = false)]
        public List<string> ClientAuthCrlPaths { get { return this._ClientAuthCrlPaths; } set { this._ClientAuthCrlPaths = value; this._ClientAuthCrlPathsSpecified = true; } }
        private string _SslProfilePath;
        private bool _SslProfilePathSpecified;

        [Parameter(Mandatory = false)]
        public string SslProfilePath { get { return this._SslProfilePath; } set { this._SslProfilePath = value; this._SslProfilePathSpecified = true; } }
        /// <summary>
        /// Being a long, CertificateChainDepth accepts any 64-bit value at binding; range rules, if
        /// any, are left to Validate.
        /// </summary>
        private long _CertificateChainDepth;
        private bool _CertificateChainDepthSpecified;

        [Parameter(Mandatory = false)]
        public long CertificateChainDepth { get { return this._CertificateChainDepth; } set { this._CertificateChainDepth = value; this._CertificateChainDepthSpecified = true; } }
        private List<string> _ClientAuthCaPaths;
        private bool _ClientAuthCaPathsSpecified;

        [Parameter(Mandatory = false)]
        public List<string> ClientAuthCaPaths { get { return this._ClientAuthCaPaths; } set { this._ClientAuthCaPaths = value; this._ClientAuthCaPathsSpecified = true; } }
        private List<string> _SniCertificatePaths;
        private bool _SniCertificatePathsSpecified;

        [Parameter(Mandatory = false)]
        public List<string> SniCertificatePaths { get { return this._SniCertificatePaths; } set { this._SniCertificatePaths = value; this._SniCertificatePathsSpecified = true; } }
        /// <summary>
        /// An unbound ClientAuth leaves the model's own value in place, because the field's default
        /// enum value is never copied without the flag.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfileBinding.ClientAuthEnum _ClientAuth;
        private bool _ClientAuthSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfileBinding.ClientAuthEnum ClientAuth { get { return this._ClientAuth; } set { this._ClientAuth = value; this._ClientAuthSpecified = true; } }
        private string _DefaultCertificatePath;
        private bool _DefaultCertificatePathSpecified;

        /// <summary>
        /// The only mandatory parameter here: in normal binding PowerShell supplies it, or prompts
        /// or fails, before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string DefaultCertificatePath { get { return this._DefaultCertificatePath; } set { this._DefaultCertificatePath = value; this._DefaultCertificatePathSpecified = true; } }
        /// <summary>
        /// Copies the flagged values in a fixed sequence that differs from the declaration order;
        /// each assignment is guarded only by its own flag.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfileBinding");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfileBinding();
            if (_ClientAuthCaPathsSpecified) {
                output.ClientAuthCaPaths = ClientAuthCaPaths;
            }

            if (_ClientAuthCrlPathsSpecified) {
                output.ClientAuthCrlPaths = ClientAuthCrlPaths;
            }

            if (_CertificateChainDepthSpecified) {
                output.CertificateChainDepth = CertificateChainDepth;
            }

            if (_SniCertificatePathsSpecified) {
                output.SniCertificatePaths = SniCertificatePaths;
            }

            if (_ClientAuthSpecified) {
                output.ClientAuth = ClientAuth;
            }

            if (_SslProfilePathSpecified) {
                output.SslProfilePath = SslProfilePath;
            }

            if (_DefaultCertificatePathSpecified) {
                output.DefaultCertificatePath = DefaultCertificatePath;
            }

            // Validation runs after every flagged property is set, so cross-field rules in the
            // model see the final combination.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Terminating after the per-failure errors means a binding that fails validation
                // never reaches the pipeline.
                throw new ArgumentException();
            }

            WriteObject(output);
        }
    }
}
