/*
 * Assembles an LBServerSslProfileBinding model from six optional parameters and writes it to the
 * pipeline once it passes the model's own validation. Every property setter saves the value and
 * sets a paired Specified flag, and ProcessRecord transfers a value only when its flag is set.
 * Parameters left out therefore keep whatever default the new model object has. Because no
 * parameter is mandatory, the cmdlet can run with none bound, and the model is then validated as
 * constructed. A failed validation reports each error separately and then throws, ending the call
 * without output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using global::System.Collections.Generic;
    using global::System.Management.Automation;
    using global::EvteTo.Binding.OpenApi.Model.Validation;
    
    [Cmdlet("Initialize","LBServerSslProfileBinding")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfileBinding))]
    public class InitializeLBServerSslProfileBinding : PSCmdlet {
        private List<string> _ServerAuthCrlPaths;
        private bool _ServerAuthCrlPathsSpecified;
        private string _ClientCertificatePath;
        private bool _ClientCertificatePathSpecified;
        private string _SslProfilePath;
        private bool _SslProfilePathSpecified;
        /// <summary>
        /// Left at 0 unless bound. Its flag keeps an unbound 0 from being copied onto the model,
        /// whereas an explicit -CertificateChainDepth 0 is copied.
        /// </summary>
        private long _CertificateChainDepth;
        private bool _CertificateChainDepthSpecified;
        private List<string> _ServerAuthCaPaths;
        private bool _ServerAuthCaPathsSpecified;
        /// <summary>
        /// Holds the enum's default value until bound. As with the other value types, only the flag
        /// shows whether the caller chose it.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfileBinding.ServerAuthEnum _ServerAuth;
        private bool _ServerAuthSpecified;

        [Parameter(Mandatory = false)]
        public List<string> ServerAuthCrlPaths {
            get {
                return this._ServerAuthCrlPaths;
            }
            set {
                this._ServerAuthCrlPaths = value;
                this._ServerAuthCrlPathsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string ClientCertificatePath {
            get {
                return this._ClientCertificatePath;
            }
            set {
                this._ClientCertificatePath = value;
                this._ClientCertificatePathSpecified = true;
            }
        }

        ///<summary>SSL profile resource path</summary>
        [Parameter(Mandatory = false)]
        public string SslProfilePath {
            get {
                return this._SslProfilePath;
            }
            set {
                this._SslProfilePath = value;
                this._SslProfilePathSpecified = true;
            }
        }

        ///<summary>Certificate chain depth for server authentication</summary>
        [Parameter(Mandatory = false)]
        public long CertificateChainDepth {
            get {
                return this._CertificateChainDepth;
            }
            set {
                this._CertificateChainDepth = value;
                this._CertificateChainDepthSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public List<string> ServerAuthCaPaths {
            get {
                return this._ServerAuthCaPaths;
            }
            set {
                this._ServerAuthCaPaths = value;
                this._ServerAuthCaPathsSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfileBinding.ServerAuthEnum ServerAuth {
            get {
                return this._ServerAuth;
            }
            set {
                this._ServerAuth = value;
                this._ServerAuthSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfileBinding");
            global::EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfileBinding output = new global::EvteTo.Bindings.Nsx.Policy.Model.LBServerSslProfileBinding();
            // Each copy step reads just its own field and flag, so the steps do not depend on one
            // another's order within this method.
            if (this._ServerAuthSpecified) {
                output.ServerAuth = this.ServerAuth;
            }
            if (this._SslProfilePathSpecified) {
                output.SslProfilePath = this.SslProfilePath;
            }
            if (this._ServerAuthCaPathsSpecified) {
                // A list bound as empty still sets its flag, so an empty list reaches the model
                // rather than leaving the property unset.
                output.ServerAuthCaPaths = this.ServerAuthCaPaths;
            }
            if (this._ServerAuthCrlPathsSpecified) {
                output.ServerAuthCrlPaths = this.ServerAuthCrlPaths;
            }
            if (this._ClientCertificatePathSpecified) {
                output.ClientCertificatePath = this.ClientCertificatePath;
            }
            if (this._CertificateChainDepthSpecified) {
                output.CertificateChainDepth = this.CertificateChainDepth;
            }
            // Validation runs after all copies, so it sees the complete set of bound values.
            var errors = output.Validate();
            if (errors != null && System.Linq.Enumerable.Any(errors)) {
                foreach (var error in errors) {
                    this.WriteError(new ErrorRecord(new global::System.ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument,error));
                }
                throw new global::System.ArgumentException();
            }
            this.WriteObject(output);
        }
    }
}
