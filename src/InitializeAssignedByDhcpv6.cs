/*
 * Builds an AssignedByDhcpv6 model from one mandatory resource type of the Ipv6AssignmentSpec
 * enum. It validates the model, then either emits it or writes one error per validation result and
 * throws.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Cmdlet that builds an AssignedByDhcpv6 object. Its binding matches AssignedByAutoConf.
    /// </summary>
    [Cmdlet(
        VerbsData.Initialize,
        "AssignedByDhcpv6",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AssignedByDhcpv6))]
    public class InitializeAssignedByDhcpv6
        : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.Ipv6AssignmentSpec.ResourceTypeEnum _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Mandatory, so PowerShell requires it before ProcessRecord runs; the enum type limits
        /// accepted values to its names.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public global::EvteTo.Bindings.Nsx.Policy.Model.Ipv6AssignmentSpec.ResourceTypeEnum ResourceType
        {
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
            get {
                return _ResourceType;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AssignedByDhcpv6");
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.AssignedByDhcpv6();
            // Copies the value only when the setter ran, which normal binding of the mandatory
            // parameter guarantees.
            if (_ResourceTypeSpecified) {
                localObject.ResourceType = ResourceType;
            }
            // A null result is treated like an empty one and lets the object through.
            IEnumerable<IValidationResult> results = localObject.Validate();
            if (results != null && results.Any()) {
                 foreach (IValidationResult result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the command so the invalid object never reaches WriteObject.
                throw new ArgumentException();
            }
            WriteObject(localObject);
        }

        public InitializeAssignedByDhcpv6()
            : base()
        {
        }
    }
}
