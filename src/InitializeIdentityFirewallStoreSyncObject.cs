/*
 * Builds an IdentityFirewallStoreSyncObject from a mandatory Path and an optional Delay. It uses
 * backing fields with Specified flags, so only values the caller actually passed are copied onto
 * the new model. The model is then validated and either emitted or rejected with one error per
 * failure, followed by an exception.
 */
using System;
using System.Management.Automation;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(VerbsData.Initialize, "IdentityFirewallStoreSyncObject", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreSyncObject))]
    public class InitializeIdentityFirewallStoreSyncObject : PSCmdlet {
        private string _Path;
        private bool _PathSpecified;
        /// <summary>
        /// Mandatory string without AllowNull or AllowEmptyString, so PowerShell refuses a missing,
        /// null or empty path before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Path
        {
            get => _Path;
            set
            {
                _Path = value;
                _PathSpecified = true;
            }
        }
        /// <summary>
        /// An unsigned 64-bit value, so a negative number fails conversion during binding. An
        /// omitted Delay stays 0 here but is never copied.
        /// </summary>
        private ulong _Delay;
        private bool _DelaySpecified;
        [Parameter(Mandatory = false)]
        public ulong Delay
        {
            get => _Delay;
            set
            {
                _Delay = value;
                _DelaySpecified = true;
            }
        }

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreSyncObject");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.IdentityFirewallStoreSyncObject();

            if (_DelaySpecified) {
                model.Delay = Delay;
            }
            
            if (_PathSpecified) {
                model.Path = Path;
            }
            

            // Writes all validation messages first and then throws a bare ArgumentException, so no
            // object is emitted when any check fails.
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
