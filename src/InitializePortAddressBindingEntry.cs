/*
 * Builds a PortAddressBindingEntry model from the bound parameters of
 * Initialize-PortAddressBindingEntry and emits it after validation. The three property setters
 * mark their parameter as bound. ProcessRecord copies just the marked values onto a new model,
 * calls Validate, and then either writes the object or reports every validation result and throws.
 */
#pragma warning disable 1591 // XML Documentation comment unavailable
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;




namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet to initialize an instance of type <see cref="PortAddressBindingEntry" />.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PortAddressBindingEntry")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PortAddressBindingEntry))]
    public class InitializePortAddressBindingEntry : PSCmdlet
    {
        private string _IpAddress;
        private bool _IpAddressSpecified;
        private string _MacAddress;
        private bool _MacAddressSpecified;
        /// <summary>
        /// VlanId is a long, so null cannot mean absent. The flag separates an explicit -VlanId 0
        /// from no -VlanId at all.
        /// </summary>
        private long _VlanId;
        private bool _VlanIdSpecified;

#region Properties
        /// <summary>
        /// All parameters are optional, so a call with none still produces a model holding only its
        /// own defaults, which Validate may then accept or reject.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string IpAddress { get { return _IpAddress; } set { _IpAddress = value; _IpAddressSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string MacAddress { get { return _MacAddress; } set { _MacAddress = value; _MacAddressSpecified = true; } }

        [Parameter(Mandatory = false)]
        public long VlanId { get { return _VlanId; } set { _VlanId = value; _VlanIdSpecified = true; } }
#endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PortAddressBindingEntry");

            EvteTo.Bindings.Nsx.Policy.Model.PortAddressBindingEntry output = new EvteTo.Bindings.Nsx.Policy.Model.PortAddressBindingEntry();
            
            if (_VlanIdSpecified)
            {
                output.VlanId = VlanId;
            }
            if (_MacAddressSpecified)
            {
                output.MacAddress = MacAddress;
            }
            if (_IpAddressSpecified)
            {
                output.IpAddress = IpAddress;
            }

            // Any result at all counts as a failure. Each is reported as an InvalidArgument error
            // before the terminating ArgumentException, and nothing is written.
            IEnumerable<IValidationResult> _validationResult = output.Validate();
            if (_validationResult != null && _validationResult.Any())
            {
                foreach(IValidationResult _result in _validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(_result.ErrorMessage), "", ErrorCategory.InvalidArgument, _result));
                }
                throw new System.ArgumentException();
            }

            WriteObject(output);
        }
    }
}
#pragma warning restore 1591
