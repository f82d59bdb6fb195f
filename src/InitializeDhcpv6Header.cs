/*
 * Builds a Dhcpv6Header model object from an optional MsgType, validates it, and emits it. MsgType
 * is copied only if it was bound; otherwise the model keeps its own default. Validation problems
 * are written as errors and followed by an exception.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Exposed as Initialize-Dhcpv6Header; with no arguments it emits a default header if Validate
    /// accepts it.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Dhcpv6Header", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6Header))]
    public class InitializeDhcpv6Header : PSCmdlet {
        /// <summary>
        /// Optional enum parameter. An enum field always holds some member, so the flag is what
        /// separates a supplied value from the field's default.
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6Header.MsgTypeEnum MsgType {
            get {
                return this._MsgType;
            }
            set {
                this._MsgType = value;
                this._MsgTypeSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6Header");
            EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6Header resource = new EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6Header();
            // Without this check an unbound MsgType would overwrite the model with the enum's zero
            // value.
            if (_MsgTypeSpecified) {
                resource.MsgType = this.MsgType;
            }
            // Runs after the optional copy; any reported problem causes an error per result and
            // then an exception.
            var validationOutput = resource.Validate();
            // Validate the constructed object at initialziation time
            if (validationOutput != null && validationOutput.Any()) {
                foreach (IValidationResult validationError in validationOutput) {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                throw new ArgumentException();
            }
            else {
                this.WriteObject(resource);
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6Header.MsgTypeEnum _MsgType;
        private bool _MsgTypeSpecified;
    }
}
#pragma warning restore 1591
