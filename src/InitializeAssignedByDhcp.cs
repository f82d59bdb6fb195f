/*
 * Builds an AssignedByDhcp model from one mandatory resource type, validates it, and writes it to
 * the pipeline or stops with errors. The parameter's type is the IpAssignmentSpec enum, not the
 * Ipv6AssignmentSpec enum that the AutoConf and Dhcpv6 cmdlets use.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Cmdlet that builds an AssignedByDhcp object; it is the IPv4 counterpart of the IPv6
    /// assignment cmdlets.
    /// </summary>
    [Cmdlet(
        VerbsData.Initialize,
        "AssignedByDhcp",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AssignedByDhcp))]
    public class InitializeAssignedByDhcp
        : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Mandatory, so binding fails or prompts before ProcessRecord if it is missing, and only
        /// the enum's named values convert.
        /// </summary>
        [Parameter(
            Mandatory = true
        )]
        public global::EvteTo.Bindings.Nsx.Policy.Model.IpAssignmentSpec.ResourceTypeEnum ResourceType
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AssignedByDhcp");
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.AssignedByDhcp();
            // Copies the bound enum value onto the new model; there is no other input to carry
            // over.
            if (_ResourceTypeSpecified) {
                localObject.ResourceType = ResourceType;
            }
            // The model's checks are the only ones applied; an empty or null result lets the
            // object through.
            IEnumerable<IValidationResult> results = localObject.Validate();
            if (results != null && results.Any()) {
                 foreach (IValidationResult result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Ends the command after the errors, so no AssignedByDhcp is written.
                throw new ArgumentException();
            }
            WriteObject(localObject);
        }

        public InitializeAssignedByDhcp()
            : base()
        {
        }
    }
}
