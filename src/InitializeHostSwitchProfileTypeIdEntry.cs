/*
 * Produces a HostSwitchProfileTypeIdEntry key/value pair, the element type of the
 * HostSwitchProfileIds list that Initialize-HostSwitchConfigOption accepts. Value is mandatory and
 * Key is optional. Each bound value is copied onto a new model, which is validated before it is
 * written out.
 */
using System;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "HostSwitchProfileTypeIdEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(HostSwitchProfileTypeIdEntry))]
    public class InitializeHostSwitchProfileTypeIdEntry : PSCmdlet
    {
        /// <summary>
        /// Gets or Sets Value
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
                _ValueSpecified = true;
            }
        }
        private string _Value;
        private bool _ValueSpecified;
        /// <summary>
        /// Gets or Sets Key
        /// </summary>
        [Parameter]
        public HostSwitchProfileTypeIdEntry.KeyEnum Key
        {
            get
            {
                return _Key;
            }
            set
            {
                // PowerShell converts a string argument to the enum by member name, and binding
                // fails for a name that is not a member.
                _Key = value;
                _KeySpecified = true;
            }
        }
        /// <summary>
        /// When Key is not bound, this field keeps the enum's zero value but is never copied, so
        /// the model keeps whatever Key default it defines itself.
        /// </summary>
        private HostSwitchProfileTypeIdEntry.KeyEnum _Key;
        private bool _KeySpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostSwitchProfileTypeIdEntry");

            var HostSwitchProfileTypeIdEntry = new EvteTo.Bindings.Nsx.Policy.Model.HostSwitchProfileTypeIdEntry();

            if (_ValueSpecified)
            {
                HostSwitchProfileTypeIdEntry.Value = this.Value;
            }

            if (_KeySpecified)
            {
                HostSwitchProfileTypeIdEntry.Key = this.Key;
            }

            // Validation runs only after both values are copied, so it sees the pair as it will be
            // emitted.
            var ValidationResults = HostSwitchProfileTypeIdEntry.Validate();
            if (ValidationResults != null && ValidationResults.Any())
            {
                foreach (var ValidationResult in ValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(ValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, ValidationResult)); 
                }

                // Stops the command after each validation message has been written as its own
                // error.
                throw new ArgumentException();
            }

            WriteObject(HostSwitchProfileTypeIdEntry);
        }
    }
}
