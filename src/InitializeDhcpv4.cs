/*
 * Builds a Dhcpv4 model object whose only input is the mandatory IpAssignmentType, validates it,
 * and emits it. The setter records the value and a flag, ProcessRecord copies the value if
 * flagged, and a validation failure is reported as errors followed by an exception.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Exposed as Initialize-Dhcpv4.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Dhcpv4", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Dhcpv4))]
    public class InitializeDhcpv4 : PSCmdlet {
        /// <summary>
        /// Mandatory enum parameter: PowerShell converts a name such as a string argument to the
        /// enum member and rejects unknown names during binding, before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum IpAssignmentType {
            get {
                return this._IpAssignmentType;
            }
            set {
                this._IpAssignmentType = value;
                this._IpAssignmentTypeSpecified = true;
            }
        }

        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Dhcpv4");
            EvteTo.Bindings.Nsx.Policy.Model.Dhcpv4 resource = new EvteTo.Bindings.Nsx.Policy.Model.Dhcpv4();
            // The property lives on the PolicyIpAssignmentSpec base type.
            if (_IpAssignmentTypeSpecified) {
                resource.IpAssignmentType = this.IpAssignmentType;
            }
            // The object is checked after the single assignment, so a failure reflects the chosen
            // assignment type and the model defaults.
            var validationOutput = resource.Validate();
            // Validate the constructed object at initialziation time
            if (validationOutput != null && validationOutput.Any()) {
                foreach (IValidationResult validationError in validationOutput) {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                // Ends the call after all errors are written, so no object is emitted.
                throw new ArgumentException();
            }
            else {
                this.WriteObject(resource);
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum _IpAssignmentType;
        private bool _IpAssignmentTypeSpecified;
    }
}
#pragma warning restore 1591
