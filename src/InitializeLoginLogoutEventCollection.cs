/*
 * Wraps a mandatory list of LoginLogoutEventMap objects in a LoginLogoutEventCollection, validates
 * the collection and writes it to the pipeline. The list arrives through binding, is flagged by
 * its setter, and is assigned to the new model in ProcessRecord.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "LoginLogoutEventCollection", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LoginLogoutEventCollection))]
    public class InitializeLoginLogoutEventCollection : PSCmdlet {

        private List<LoginLogoutEventMap> _LoginLogoutEvents;

        /// <summary>
        /// The parameter is mandatory, so PowerShell rejects a missing, null or empty list during
        /// binding. This flag is therefore always set by the time ProcessRecord runs.
        /// </summary>
        private bool _LoginLogoutEventsSpecified;

        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<LoginLogoutEventMap> LoginLogoutEvents {
            get {
                return _LoginLogoutEvents;
            }
            set {
                _LoginLogoutEvents = value;
                _LoginLogoutEventsSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LoginLogoutEventCollection");
            var item = new LoginLogoutEventCollection();
            if (_LoginLogoutEventsSpecified) {
                item.LoginLogoutEvents = LoginLogoutEvents;
            }
            var validationResults = item.Validate();
            // Even a single reported result produces one error per result followed by a
            // terminating exception, and no collection is written.
            if (validationResults != null && validationResults.Any()) {
                foreach(IValidationResult validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
