/*
 * Builds an AssignedByAutoConf model whose only input is a mandatory resource type from the
 * Ipv6AssignmentSpec enum, and writes it to the pipeline. If validation returns results, it writes
 * one error per result and throws instead.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    [Cmdlet(
        VerbsData.Initialize,
        "AssignedByAutoConf",
        ConfirmImpact = ConfirmImpact.None
    )]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.AssignedByAutoConf))]
    public class InitializeAssignedByAutoConf
        : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.Ipv6AssignmentSpec.ResourceTypeEnum _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Mandatory, so under normal PowerShell binding the flag is already true when
        /// ProcessRecord runs; the enum type restricts input to its named values.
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AssignedByAutoConf");
            var localObject = new global::EvteTo.Bindings.Nsx.Policy.Model.AssignedByAutoConf();
            // The guard follows the same pattern as the other cmdlets, even though the only
            // parameter is mandatory.
            if (_ResourceTypeSpecified) {
                localObject.ResourceType = ResourceType;
            }
            IEnumerable<IValidationResult> results = localObject.Validate();
            if (results != null && results.Any()) {
                 foreach (IValidationResult result in results) {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throws after reporting every result, so an object that fails validation is never
                // emitted.
                throw new ArgumentException();
            }
            WriteObject(localObject);
        }

        public InitializeAssignedByAutoConf()
            : base()
        {
        }
    }
}
