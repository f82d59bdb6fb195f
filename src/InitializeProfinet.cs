/*
 * Builds a Profinet model from cmdlet parameters, validates it through the model, and writes it to
 * the pipeline only when validation returns nothing. Setters store each bound value and raise a
 * Specified flag. ProcessRecord copies only flagged values, so the model's own starting values
 * survive for omitted parameters. Failed validation writes one error per result and then throws,
 * so no object is output.
 */
using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the EvteTo.Bindings.Nsx.Policy Profinet instance.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSAvoidGlobalVars", "Profinet")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("PSUseShouldProcessForStateChangingFunctions", "InitializeProfinet")]
	[Cmdlet(VerbsData.Initialize, "Profinet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Profinet))]
    public class InitializeProfinet : PSCmdlet
    {
        private List<string> _DcpMulticastAddress;
        private bool _DcpMulticastAddressSpecified;
        /// <summary>
        /// Both booleans need their own flags because false is a real setting here: -Enabled $false
        /// raises the flag and copies false, while an omitted VlanStripKeepsPriority copies
        /// nothing.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        private bool _VlanStripKeepsPriority;
        private bool _VlanStripKeepsPrioritySpecified;

        /// <summary>
        /// DCP multicast address (AA-bytes to FF bytes)
        /// </summary>

        [Parameter(Mandatory = false)]
        public List<string> DcpMulticastAddress
        {
            set
            {
                _DcpMulticastAddress = value;
                _DcpMulticastAddressSpecified = true;
            }
            get
            {
                return _DcpMulticastAddress;
            }
        }

        /// <summary>
        /// Enable/Disable Profinet Discovery Control Protocol(DCP) feature on the logical switch.
        /// </summary>

        [Parameter(Mandatory = true)]
        public bool Enabled
        {
            // Enabled is mandatory, so any call that passes binding has run this setter and set
            // the flag.
            set
            {
                _Enabled = value;
                _EnabledSpecified = true;
            }
            get
            {
                return _Enabled;
            }
        }

        /// <summary>
        /// Retain priority tag (priority-tagged frames are dynamically identified by a priority value (0-7) in the  VLAN ID field) on stripping VLAN on an access port
        /// </summary>

        [Parameter(Mandatory = false)]
        public bool VlanStripKeepsPriority
        {
            set
            {
                _VlanStripKeepsPriority = value;
                _VlanStripKeepsPrioritySpecified = true;
            }
            get
            {
                return _VlanStripKeepsPriority;
            }
        }

        /// <summary>
        /// Runs after binding. It builds the model, validates it, and emits it or fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Profinet");

            var instance = new EvteTo.Bindings.Nsx.Policy.Model.Profinet();

            // Each guarded copy moves only a value whose setter ran, so unbound parameters leave
            // the new instance's properties as they were constructed.
            if (_EnabledSpecified)
            {
                instance.Enabled = Enabled;
            }

            if (_VlanStripKeepsPrioritySpecified)
            {
                instance.VlanStripKeepsPriority = VlanStripKeepsPriority;
            }

            if (_DcpMulticastAddressSpecified)
            {
                instance.DcpMulticastAddress = DcpMulticastAddress;
            }

            // A null result is handled the same as an empty sequence, and both mean the Profinet
            // object passed the model's checks.
            IEnumerable<IValidationResult> validationResults = instance.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after every validation error has been written. It ends the cmdlet before
                // WriteObject, so an invalid object is never emitted.
                throw new System.ArgumentException();
            }

            // Reached only when validation reported nothing. The built Profinet is the cmdlet's
            // output.
            WriteObject(instance);
        }
    }
}
