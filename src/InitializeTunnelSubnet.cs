/*
 * Builds a TunnelSubnet model for the Initialize-TunnelSubnet cmdlet from its two mandatory
 * parameters, validates it and writes it to the pipeline. Each property setter stores the value
 * and raises a paired Specified flag. ProcessRecord copies only flagged values onto a fresh model,
 * so anything never bound keeps the model's own default. If Validate reports any result, every
 * result is written as a non-terminating error, and an exception then ends the command without
 * output.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using TunnelSubnet = EvteTo.Bindings.Nsx.Policy.Model.TunnelSubnet;

    [Cmdlet("Initialize", "TunnelSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(TunnelSubnet))]
    public class InitializeTunnelSubnet : PSCmdlet
    {
        private List<string> _IpAddresses;
        private bool _IpAddressesSpecified;
        /// <summary>
        /// A long is 0 by default, so _PrefixLength alone cannot tell an explicit -PrefixLength 0
        /// from no value; _PrefixLengthSpecified is what makes ProcessRecord assign it.
        /// </summary>
        private long _PrefixLength;
        private bool _PrefixLengthSpecified;

        [Parameter(Mandatory = true)]
        public List<string> IpAddresses
        {
            get
            {
                return _IpAddresses; 
            }
            set
            {
                _IpAddresses = value;
                _IpAddressesSpecified = true;
            }
        }

        [Parameter(Mandatory = true)]
        public long PrefixLength
        {
            get
            {
                return _PrefixLength; 
            }
            set
            {
                _PrefixLength = value;
                _PrefixLengthSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            this.WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TunnelSubnet");
            var local = new TunnelSubnet();
            if (_PrefixLengthSpecified)
            {
                local.PrefixLength = PrefixLength;
            }
            if (_IpAddressesSpecified)
            {
                local.IpAddresses = IpAddresses;
            }
            // A null return from Validate is treated the same as an empty sequence, and the model
            // is written.
            IEnumerable<IValidationResult> validationResults = local.Validate();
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
                // Thrown only after every result has been written, so the caller sees each message
                // before the command fails and WriteObject is never reached.
                throw new ArgumentException();
            }
            this.WriteObject(local);
        }
    }
}
