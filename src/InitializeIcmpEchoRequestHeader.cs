/*
 * Builds an IcmpEchoRequestHeader from optional Sequence and Id numbers, then validates it and
 * writes it out. With no parameters bound, nothing is copied and the model is validated with its
 * own defaults.
 */
using System;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "IcmpEchoRequestHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IcmpEchoRequestHeader))]
    public class InitializeIcmpEchoRequestHeader : PSCmdlet
    {
        /// <summary>
        /// Gets or Sets Sequence
        /// </summary>
        [Parameter]
        public ulong Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                _Sequence = value;
                _SequenceSpecified = true;
            }
        }
        /// <summary>
        /// As a ulong, the parameter accepts values from 0 through 18446744073709551615. PowerShell
        /// fails binding for a negative number or a larger value before ProcessRecord runs.
        /// </summary>
        private ulong _Sequence;
        private bool _SequenceSpecified;
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [Parameter]
        public ulong Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        private ulong _Id;
        private bool _IdSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IcmpEchoRequestHeader");

            var IcmpEchoRequestHeader = new EvteTo.Bindings.Nsx.Policy.Model.IcmpEchoRequestHeader();

            // An explicit -Sequence 0 sets the flag and copies 0, while leaving it out copies
            // nothing, even though the field holds 0 in both cases.
            if (_SequenceSpecified)
            {
                IcmpEchoRequestHeader.Sequence = this.Sequence;
            }

            if (_IdSpecified)
            {
                IcmpEchoRequestHeader.Id = this.Id;
            }

            var ValidationResults = IcmpEchoRequestHeader.Validate();
            if (ValidationResults != null && ValidationResults.Any())
            {
                foreach (var ValidationResult in ValidationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(ValidationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, ValidationResult)); 
                }

                // All validation messages are written before this throw, so each one reaches the
                // error stream before the command terminates without output.
                throw new ArgumentException();
            }

            WriteObject(IcmpEchoRequestHeader);
        }
    }
}
