/*
 * Builds an IdentitySourceLdapServer model with a mandatory Url and optional TLS, certificate and
 * bind settings. Each property setter also marks its parameter as specified, and ProcessRecord
 * copies only marked values, so omitted bools never push false onto the model. After copying, the
 * model validates itself. Any failures are written as errors and end the run; otherwise the model
 * is emitted.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "IdentitySourceLdapServer", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServer))]
    public class InitializeIdentitySourceLdapServer : PSCmdlet {
        /// <summary>
        /// A bool, not a switch, so it needs an explicit value, as in -UseStarttls $true. An
        /// omitted value stays false here but is never copied.
        /// </summary>
        private bool _UseStarttls;
        private bool _UseStarttlsSpecified;
        [Parameter(Mandatory = false)]
        public bool UseStarttls
        {
            get => _UseStarttls;
            set
            {
                _UseStarttls = value;
                _UseStarttlsSpecified = true;
            }
        }
        /// <summary>
        /// A list of strings handed to the model as given. The flag only shows that the list was
        /// assigned, so an explicitly empty list is still copied.
        /// </summary>
        private List<string> _Certificates;
        private bool _CertificatesSpecified;
        [Parameter(Mandatory = false)]
        public List<string> Certificates
        {
            get => _Certificates;
            set
            {
                _Certificates = value;
                _CertificatesSpecified = true;
            }
        }
        /// <summary>
        /// Like UseStarttls: only an explicitly passed true or false reaches the model.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        [Parameter(Mandatory = false)]
        public bool Enabled
        {
            get => _Enabled;
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
        private string _BindIdentity;
        private bool _BindIdentitySpecified;
        [Parameter(Mandatory = false)]
        public string BindIdentity
        {
            get => _BindIdentity;
            set
            {
                _BindIdentity = value;
                _BindIdentitySpecified = true;
            }
        }
        private string _Url;
        private bool _UrlSpecified;
        /// <summary>
        /// Mandatory string without AllowNull or AllowEmptyString, so PowerShell refuses a missing,
        /// null or empty Url before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Url
        {
            get => _Url;
            set
            {
                _Url = value;
                _UrlSpecified = true;
            }
        }
        /// <summary>
        /// Stored as a plain string and copied to the model unchanged when given.
        /// </summary>
        private string _Password;
        private bool _PasswordSpecified;
        [Parameter(Mandatory = false)]
        public string Password
        {
            get => _Password;
            set
            {
                _Password = value;
                _PasswordSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServer");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServer();

            // Copies follow a different order from the declarations. Each block only checks its
            // own flag.
            if (_CertificatesSpecified) {
                model.Certificates = Certificates;
            }
            
            if (_EnabledSpecified) {
                model.Enabled = Enabled;
            }
            
            if (_PasswordSpecified) {
                model.Password = Password;
            }
            
            if (_UrlSpecified) {
                model.Url = Url;
            }
            
            if (_BindIdentitySpecified) {
                model.BindIdentity = BindIdentity;
            }
            
            if (_UseStarttlsSpecified) {
                model.UseStarttls = UseStarttls;
            }
            

            // Every failure is written before the exception is thrown. A model that fails
            // validation is never output.
            var validationResult = model.Validate();
            if (validationResult != null && validationResult.Any()) {
                foreach (var item in validationResult) {
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, item));
                }
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
}
