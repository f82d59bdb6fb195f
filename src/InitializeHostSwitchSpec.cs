/*
 * Wraps one mandatory ResourceType enum value in a new HostSwitchSpec, validates it and writes it
 * out. The result can be passed to the HostSwitchSpec parameter of Initialize-HostTransportNode.
 */
using System;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "HostSwitchSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(HostSwitchSpec))]
    public class InitializeHostSwitchSpec : PSCmdlet
    {
        /// <summary>
        /// Gets or Sets ResourceType
        /// </summary>
        [Parameter(Mandatory = true)]
        public HostSwitchSpec.ResourceTypeEnum ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private HostSwitchSpec.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostSwitchSpec");

            var HostSwitchSpec = new EvteTo.Bindings.Nsx.Policy.Model.HostSwitchSpec();

            // ResourceType is Mandatory, so by the time ProcessRecord runs the binder has set this
            // flag and this branch is always taken.
            if (_ResourceTypeSpecified)
            {
                HostSwitchSpec.ResourceType = this.ResourceType;
            }

            // Any validation result leads to one error per entry followed by a terminating
            // exception, and nothing is output.
            var ValidationResults = HostSwitchSpec.Validate();
            if (ValidationResults != null && ValidationResults.Any())
            {
                foreach (var ValidationResult in ValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(ValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, ValidationResult)); 
                }

                throw new ArgumentException();
            }

            WriteObject(HostSwitchSpec);
        }
    }
}
