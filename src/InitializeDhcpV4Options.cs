/*
 * Builds a DhcpV4Options model object from two optional parameters, copies only those the caller
 * bound, validates it, and emits it. If validation fails, errors are written and an exception is
 * thrown instead. The emitted object can be passed to the Options parameter of
 * Initialize-DhcpV4StaticBindingConfig.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    [Cmdlet(VerbsData.Initialize, "DhcpV4Options", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.DhcpV4Options))]
    public class InitializeDhcpV4Options : PSCmdlet {
        /// <summary>
        /// The list is passed to the model as given; its entries are not checked here.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.GenericDhcpOption> Others {
            get {
                return this._Others;
            }
            set {
                this._Others = value;
                this._OthersSpecified = true;
            }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.DhcpOption121 Option121 {
            get {
                return this._Option121;
            }
            set {
                this._Option121 = value;
                this._Option121Specified = true;
            }
        }

        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpV4Options");
            EvteTo.Bindings.Nsx.Policy.Model.DhcpV4Options resource = new EvteTo.Bindings.Nsx.Policy.Model.DhcpV4Options();
            // The flag, not a null test, decides the copy, so an explicit $null is still assigned.
            if (_OthersSpecified) {
                resource.Others = this.Others;
            }
            if (_Option121Specified) {
                resource.Option121 = this.Option121;
            }
            // Both properties are set before this check, so it sees the final object.
            var validationOutput = resource.Validate();
            // Validate the constructed object at initialziation time
            if (validationOutput != null && validationOutput.Any()) {
                foreach (IValidationResult validationError in validationOutput) {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                // Ends the call after every error has been written, with no object emitted.
                throw new ArgumentException();
            }
            else {
                this.WriteObject(resource);
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.GenericDhcpOption> _Others;
        private bool _OthersSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.DhcpOption121 _Option121;
        private bool _Option121Specified;
    }
}
#pragma warning restore 1591
