/*
 * Builds an IPAddresses model whose only parameter, IpAddresses, is optional. It validates the
 * model and writes it to the pipeline, or reports each failure and throws.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <exclude/>
    [Cmdlet(VerbsData.Initialize, "IPAddresses")]
    [OutputType(new Type[] {
            typeof(EvteTo.Bindings.Nsx.Policy.Model.IPAddresses)
        })]
    public class InitializeIPAddresses : PSCmdlet
    {
        private System.Collections.Generic.List<string> _IpAddresses;
        [Parameter(Mandatory =false)]
        public System.Collections.Generic.List<string> IpAddresses {
            get { return this._IpAddresses; }
            set {
                this._IpAddresses = value; this._IpAddressesSpecified = true; }
        }
        // Stays false when IpAddresses is omitted, so the model's IpAddresses property keeps its
        // constructor value and Validate alone decides whether that is acceptable. An explicit
        // empty list or null, which PowerShell binds for an optional parameter, is forwarded as
        // given.
        private bool _IpAddressesSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IPAddresses");
            EvteTo.Bindings.Nsx.Policy.Model.IPAddresses _result = new EvteTo.Bindings.Nsx.Policy.Model.IPAddresses();
            if (this._IpAddressesSpecified) {
                _result.IpAddresses = this.IpAddresses;
            }
            IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = _result.Validate();
            // Every validation result produces one non-terminating error record before the single
            // ArgumentException ends the call, so nothing reaches the pipeline on failure.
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
