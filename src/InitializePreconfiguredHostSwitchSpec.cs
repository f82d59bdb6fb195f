using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using static EvteTo.Bindings.Nsx.Policy.Model.HostSwitchSpec;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the EvteTo.Bindings.Nsx.Policy PreconfiguredHostSwitchSpec instance.
    /// <br/>
    /// EvteTo.Bindings.Nsx.Policy.Model.HostSwitchSpec: configuration specification of a host switch to be installed on ESX preconfigured host.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSAvoidGlobalVars", "PreconfiguredHostSwitchSpec")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSUseShouldProcessForStateChangingFunctions", "InitializePreconfiguredHostSwitchSpec")]
	[Cmdlet(VerbsData.Initialize, "PreconfiguredHostSwitchSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredHostSwitchSpec))]
    public class InitializePreconfiguredHostSwitchSpec : PSCmdlet
    {
        /// <summary>
        /// Holds an enum value, so PowerShell rejects names outside HostSwitchSpec.ResourceTypeEnum
        /// during binding, before ProcessRecord runs.
        /// </summary>
        private HostSwitchSpec.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// A flag is needed because an enum field always has a value. Without the flag, the default
        /// member could not be told apart from one the user picked.
        /// </summary>
        private bool _ResourceTypeSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredHostSwitch> _HostSwitches;
        private bool _HostSwitchesSpecified;

        /// <summary>
        /// ResourceType property
        /// </summary>

        [Parameter(Mandatory = true)]
        public HostSwitchSpec.ResourceTypeEnum ResourceType
        {
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
            get
            {
                return _ResourceType;
            }
        }

        /// <summary>
        /// Configurations for host switches. When configuration to update the host switch profiles are sent, NSX Manager verifies that all host switches are specified properly.  If not, NSX Manager will return an error. For deployments without N-VDS, exactly one host switch must be provided.  For deployments without OVS, exactly one host switch must be provided (except during a cluster boot). For deployments with OVS, host switches are created if missing. During cluster boot, there must be a host switch that is the same as the TRANSPORT-type host switch.  During heterogeneous OVS transformation, there are no restrictions on the count or host switches specified must be empty and will not be configured by NSX-T.
        /// </summary>

        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredHostSwitch> HostSwitches
        {
            set
            {
                // The list reference is kept without copying, and the flag records that the
                // parameter was bound.
                _HostSwitches = value;
                _HostSwitchesSpecified = true;
            }
            get
            {
                return _HostSwitches;
            }
        }

        /// <summary>
        /// Creates a PreconfiguredHostSwitchSpec from the bound parameters, validates it, and
        /// writes it to the pipeline only if it has no validation failures.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredHostSwitchSpec");

            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PreconfiguredHostSwitchSpec();

            // ResourceType is mandatory, so this branch is taken on every normal invocation.
            if (_ResourceTypeSpecified)
            {
                instance.ResourceType = ResourceType;
            }
            if (_HostSwitchesSpecified)
            {
                instance.HostSwitches = HostSwitches;
            }

            // Any rule failure stops the cmdlet, so nothing is written for that record.
            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each failure becomes its own InvalidArgument error record carrying the
                    // validation result.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Terminates the cmdlet after reporting, so later pipeline stages never receive an
                // invalid spec.
                throw new System.ArgumentException();
            }

            WriteObject(instance);
        }
    }
}
