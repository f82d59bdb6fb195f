/*
 * Builds an object pairing an RP address with a list of multicast range strings, validates it and
 * writes it to the pipeline. Each setter raises a flag beside its field, and ProcessRecord assigns
 * to the new object only the values whose flag is set, assigning MulticastRanges before RpAddress.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Bindings = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Construct input for <see cref="RpAddressMulticastRanges" />
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RpAddressMulticastRanges")]
    [OutputType(typeof(Bindings.RpAddressMulticastRanges))]
    public class InitializeRpAddressMulticastRanges : PSCmdlet
    {
        #region properties
        private string _RpAddress;
        /// <summary>
        /// IP address.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string RpAddress
        {
            get { return _RpAddress; }
            set
            {
                _RpAddress = value;
                _RpAddressSpecified = true;
            }
        }
        /// <summary>
        /// RpAddress is mandatory, so in a normal call PowerShell binds it before ProcessRecord
        /// runs and this flag is true.
        /// </summary>
        private bool _RpAddressSpecified;

        private System.Collections.Generic.List<string> _MulticastRanges;
        /// <summary>
        /// MulticastRanges.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> MulticastRanges
        {
            get { return _MulticastRanges; }
            set
            {
                _MulticastRanges = value;
                _MulticastRangesSpecified = true;
            }
        }
        private bool _MulticastRangesSpecified;
        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RpAddressMulticastRanges");
            Bindings.RpAddressMulticastRanges item = new Bindings.RpAddressMulticastRanges();
            // An omitted MulticastRanges is not assigned, so the object keeps whatever its
            // constructor gives, while an explicitly bound $null is assigned.
            if (_MulticastRangesSpecified)
            {
                item.MulticastRanges = MulticastRanges;
            }
            if (_RpAddressSpecified)
            {
                item.RpAddress = RpAddress;
            }

            // Any validation result produces one error record per message before the cmdlet stops
            // with an ArgumentException.
            var Validator = item.Validate();
            if (Validator != null && Validator.Any())
            {
                foreach (var result in Validator)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new ArgumentException();
            }
            WriteObject(item);
        }
    }
}
