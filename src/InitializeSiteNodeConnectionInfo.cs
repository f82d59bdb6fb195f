/*
 * Builds a SiteNodeConnectionInfo model object from cmdlet parameters, checks it, and writes it to
 * the pipeline. Each string parameter's setter stores its value and raises a matching flag.
 * ProcessRecord creates a new object and copies over only the flagged values. It then calls the
 * object's Validate and either reports every problem found and throws, or emits the object.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// With ConfirmImpact set to None, PowerShell never asks the user to confirm this cmdlet.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "SiteNodeConnectionInfo", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(SiteNodeConnectionInfo))]
    public class InitializeSiteNodeConnectionInfo : PSCmdlet {
        private string _Fqdn;
        /// <summary>
        /// Only the Fqdn setter sets this flag, so a bound -Fqdn can be told apart from one never
        /// given, even when both read the same value.
        /// </summary>
        private bool _FqdnSpecified;
        private string _Username;
        private bool _UsernameSpecified;
        private string _Thumbprint;
        private bool _ThumbprintSpecified;
        private string _SiteUuid;
        private bool _SiteUuidSpecified;
        private string _Password;
        private bool _PasswordSpecified;

        /// <summary>
        /// Every parameter here is optional. With none bound, ProcessRecord copies nothing and
        /// Validate checks a bare new object.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Fqdn { 
            get { 
                return this._Fqdn; 
            } 
            set {
                this._Fqdn = value;
                this._FqdnSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Username { 
            get { 
                return this._Username; 
            } 
            set {
                this._Username = value;
                this._UsernameSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Thumbprint { 
            get { 
                return this._Thumbprint; 
            } 
            set {
                this._Thumbprint = value;
                this._ThumbprintSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string SiteUuid { 
            get { 
                return this._SiteUuid; 
            } 
            set {
                this._SiteUuid = value;
                this._SiteUuidSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public string Password { 
            get { 
                return this._Password; 
            } 
            set {
                this._Password = value;
                this._PasswordSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SiteNodeConnectionInfo");

            // A new object is made on each call, so values left unbound keep whatever the model's
            // constructor gives them.
            SiteNodeConnectionInfo output = new SiteNodeConnectionInfo();

            if (this._PasswordSpecified) {
                output.Password = this.Password;
            }

            if (this._ThumbprintSpecified) {
                output.Thumbprint = this.Thumbprint;
            }

            if (this._UsernameSpecified) {
                output.Username = this.Username;
            }

            if (this._SiteUuidSpecified) {
                output.SiteUuid = this.SiteUuid;
            }

            if (this._FqdnSpecified) {
                output.Fqdn = this.Fqdn;
            }

            // Validate reports the problems it finds. Both a null result and an empty collection
            // mean the object passed.
            var detectsResult = output.Validate();
            if (detectsResult != null && detectsResult.Any()) {
                foreach (var next in detectsResult) {
                    // Each problem becomes its own non-terminating error with an empty error id,
                    // the InvalidArgument category, and the problem itself as the target object.
                    // The caller therefore sees all of them, not just the first.
                    WriteError(new ErrorRecord(new System.ArgumentException(next.ErrorMessage), 
                                               string.Empty, ErrorCategory.InvalidArgument, next));
                }
                // This exception is built without a message and stops the cmdlet after the errors
                // above are written. The details live only in those records.
                throw new System.ArgumentException();
            }
            // This line is reached only when validation found nothing, so an object that failed
            // validation is never written.
            WriteObject(output);
        }
    }
}
