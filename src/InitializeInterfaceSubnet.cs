/*
 * Builds an InterfaceSubnet from a list of IP address strings and a prefix length, then validates
 * it and writes it out. Flags raised in the setters let ProcessRecord copy only the parameters
 * that were supplied onto a new model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "InterfaceSubnet", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(InterfaceSubnet))]
    public class InitializeInterfaceSubnet : PSCmdlet
    {
        
        /// <summary>
        /// IP address part of interface IP addresses
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.String> IpAddresses
        {
            get { return _IpAddresses; }
            set { _IpAddresses = value; _IpAddressesSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _IpAddresses;
        private bool _IpAddressesSpecified;
        /// <summary>
        /// The network CIDR for the interface IP addresses.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Int32 PrefixLen
        {
            get { return _PrefixLen; }
            // PrefixLen is a plain Int32 with no range check here; for example, 24 passes through
            // unchanged, and any limit is for the model's Validate to apply.
            set { _PrefixLen = value; _PrefixLenSpecified = true; }
        }
        private System.Int32 _PrefixLen;
        private bool _PrefixLenSpecified;
        
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.InterfaceSubnet");
            var data = new EvteTo.Bindings.Nsx.Policy.Model.InterfaceSubnet();
            
            if (_PrefixLenSpecified)
            {
                data.PrefixLen = PrefixLen;
            }
            
            if (_IpAddressesSpecified)
            {
                // Address strings are not parsed by the cmdlet, so malformed text reaches the
                // model exactly as bound.
                data.IpAddresses = IpAddresses;
            }
            
            var validationResults = data.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var err in validationResults)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.NotSpecified, err));
                }
                // When validation fails, each error is written first and then this throw ends the
                // call, so no InterfaceSubnet is emitted.
                throw new ArgumentException();
            }
            
            WriteObject(data);
        }
        
    }
}
