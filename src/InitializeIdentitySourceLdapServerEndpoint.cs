/*
 * Builds an IdentitySourceLdapServerEndpoint from a mandatory Url and an optional UseStarttls
 * flag. Only the parameters actually passed are copied onto the new model. The model is then
 * validated and either emitted or rejected with one error per failure, followed by an exception.
 */
using System;
using System.Management.Automation;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "IdentitySourceLdapServerEndpoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServerEndpoint))]
    public class InitializeIdentitySourceLdapServerEndpoint : PSCmdlet {
        private bool _UseStarttls;
        private bool _UseStarttlsSpecified;
        /// <summary>
        /// A bool rather than a switch, so the caller supplies a value such as $false. If omitted,
        /// the model's own setting is left alone.
        /// </summary>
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
        private string _Url;
        private bool _UrlSpecified;
        /// <summary>
        /// Mandatory without AllowNull or AllowEmptyString, so a missing, null or empty Url is
        /// refused during parameter binding.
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

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServerEndpoint");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.IdentitySourceLdapServerEndpoint();

            if (_UrlSpecified) {
                model.Url = Url;
            }
            
            if (_UseStarttlsSpecified) {
                model.UseStarttls = UseStarttls;
            }
            

            // Each validation item becomes an InvalidArgument error. The bare ArgumentException
            // then ends the run before anything is written.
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
