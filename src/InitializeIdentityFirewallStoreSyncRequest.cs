/*
 * Builds an IdentityFirewallStoreSyncRequest around a mandatory list of
 * IdentityFirewallStoreSyncObject models, such as those produced by
 * Initialize-IdentityFirewallStoreSyncObject. The list goes through the same flag-guarded copy.
 * The request is then validated: failures are written as errors and end the run, and a valid
 * request is emitted.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "IdentityFirewallStoreSyncRequest", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreSyncRequest))]
    public class InitializeIdentityFirewallStoreSyncRequest : PSCmdlet {
        private List<IdentityFirewallStoreSyncObject> _IdentityFirewallStores;
        private bool _IdentityFirewallStoresSpecified;
        /// <summary>
        /// Mandatory without AllowNull or AllowEmptyCollection. PowerShell therefore refuses a null
        /// or empty list before the setter runs, so the request always carries at least one entry
        /// when built this way.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<IdentityFirewallStoreSyncObject> IdentityFirewallStores
        {
            get => _IdentityFirewallStores;
            set
            {
                _IdentityFirewallStores = value;
                _IdentityFirewallStoresSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreSyncRequest");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreSyncRequest();

            if (_IdentityFirewallStoresSpecified) {
                model.IdentityFirewallStores = IdentityFirewallStores;
            }
            

            // Each validation failure is written as its own error before the exception stops the
            // cmdlet. The request is only written when nothing failed.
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
