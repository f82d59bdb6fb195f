/*
 * Builds a Dhcpv6 model object from the mandatory IpAssignmentType, validates it, and writes it to
 * the pipeline. The setter stores the value and raises a flag that ProcessRecord checks before
 * copying. Validation problems are written as errors and then an exception is thrown instead of
 * emitting.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Exposed as Initialize-Dhcpv6.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "Dhcpv6", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6))]
    public class InitializeDhcpv6 : PSCmdlet {
        /// <summary>
        /// Mandatory enum: binding converts and checks the argument against the enum's members, so
        /// an unknown name fails before the object is built.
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
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6");
            EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6 resource = new EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6();
            // IpAssignmentType is defined on the PolicyIpAssignmentSpec base.
            if (_IpAssignmentTypeSpecified) {
                resource.IpAssignmentType = this.IpAssignmentType;
            }
            // Checked only after the value is assigned, so Validate sees the finished object.
            var validationOutput = resource.Validate();
            // Validate the constructed object at initialziation time
            if (validationOutput != null && validationOutput.Any()) {
                foreach (IValidationResult validationError in validationOutput) {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
                }
                // Thrown after every error is written; it stops the cmdlet with no output.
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
