/*
 * Builds a UdpHeader model for the Initialize-UdpHeader cmdlet from two optional ulong port
 * parameters, validates it and writes it out. Each setter flags its parameter as bound, and
 * ProcessRecord copies only flagged ports, so an omitted port keeps whatever the model holds by
 * default. Neither parameter is mandatory, so the cmdlet can run with none, and then only the
 * untouched model is validated. Any validation result becomes an error record, followed by an
 * exception and no output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using UdpHeader = EvteTo.Bindings.Nsx.Policy.Model.UdpHeader;

    [Cmdlet("Initialize", "UdpHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(UdpHeader))]
    public class InitializeUdpHeader : PSCmdlet
    {
        /// <summary>
        /// A ulong is 0 by default, so -SrcPort 0 and no -SrcPort look the same in _SrcPort; only
        /// _SrcPortSpecified decides whether 0 is assigned.
        /// </summary>
        private ulong _SrcPort;
        private bool _SrcPortSpecified;
        private ulong _DstPort;
        private bool _DstPortSpecified;

        [Parameter(Mandatory = false)]
        public ulong SrcPort
        {
            get
            {
                return _SrcPort; 
            }
            set
            {
                _SrcPort = value;
                _SrcPortSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public ulong DstPort
        {
            get
            {
                return _DstPort; 
            }
            set
            {
                _DstPort = value;
                _DstPortSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.UdpHeader");
            var local = new UdpHeader();
            if (_DstPortSpecified)
            {
                local.DstPort = DstPort;
            }
            if (_SrcPortSpecified)
            {
                local.SrcPort = SrcPort;
            }
            IEnumerable<IValidationResult> validationResults = local.Validate();
            // A null result counts as no errors.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(
                        new ErrorRecord(
                            new ArgumentException(validationResult.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidOperation,
                            validationResult));
                }
                throw new ArgumentException();
            }
            this.WriteObject(local);
        }
    }
}
