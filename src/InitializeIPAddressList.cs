/*
 * Builds an IPAddressList model from the single mandatory IpAddresses parameter and runs the
 * model's Validate method. It then either writes the object to the pipeline or reports each
 * validation failure and throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <exclude/>
    [Cmdlet(VerbsData.Initialize, "IPAddressList")]
    [OutputType(new Type[] {
            typeof(EvteTo.Bindings.Nsx.Policy.Model.IPAddressList)
        })]
    public class InitializeIPAddressList : PSCmdlet
    {
        private System.Collections.Generic.List<string> _IpAddresses;
        [Parameter(Mandatory =true)]
        public System.Collections.Generic.List<string> IpAddresses {
            get { return this._IpAddresses; }
            set {
                this._IpAddresses = value; this._IpAddressesSpecified = true; }
        }
        // Set only when PowerShell binds IpAddresses. Because the parameter is mandatory, a normal
        // invocation reaches ProcessRecord with this flag raised.
        private bool _IpAddressesSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPAddressList");
            EvteTo.Bindings.Nsx.Policy.Model.IPAddressList _result = new EvteTo.Bindings.Nsx.Policy.Model.IPAddressList();
            if (this._IpAddressesSpecified) {
                _result.IpAddresses = this.IpAddresses;
            }
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = _result.Validate();
            // A null or empty result from Validate means the model is accepted and written out.
            // Any entry becomes an error record, and the ArgumentException after them stops the
            // cmdlet with no object written.
            if (validationResults != null && System.Linq.Enumerable.Any(validationResults)) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult result in validationResults) {
                    this.WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new System.ArgumentException();
            }
            this.WriteObject(_result);
        }
    }
}
