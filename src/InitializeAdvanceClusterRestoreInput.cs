/*
 * Wraps a mandatory list of selectable resource references in an AdvanceClusterRestoreInput model,
 * validates it and outputs it. Objects of this type are what the AdvanceClusterRestoreRequest
 * cmdlet takes in its Data list.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "AdvanceClusterRestoreInput")]
    [OutputType(typeof(AdvanceClusterRestoreInput))]
    public class InitializeAdvanceClusterRestoreInput : PSCmdlet
    {
        private System.Collections.Generic.List<SelectableResourceReference> _Resources;
        /// <summary>
        /// Set to true only once the setter runs. ProcessRecord uses it to decide whether to assign
        /// Resources to the model.
        /// </summary>
        private System.Boolean _ResourcesSpecified;

        /// <summary>
        /// This is optional parameter with cluster_restore_state \&quot;CLUSTER_RESOTRED\&quot;. If we have users resource backup, then only restore those resource mentioned here.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<SelectableResourceReference> Resources
        {
            get => _Resources;
            // Any assignment marks the property as specified, even a null one, though mandatory
            // binding normally blocks null and empty lists.
            set { _Resources = value; _ResourcesSpecified = true; }
        }

        /// <summary>
        /// Returns a AdvanceClusterRestoreInput constructed from the cmdlet parameters
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AdvanceClusterRestoreInput");
            var o = new AdvanceClusterRestoreInput();

            if (_ResourcesSpecified)
            {
                o.Resources = Resources;
            }

            // A null result from Validate is treated like an empty one, so in both cases the
            // object is written.
            IEnumerable<IValidationResult> validationErrors = o.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult validationError in validationErrors)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationError.ErrorMessage), "", ErrorCategory.InvalidArgument, validationError));
                }
                throw new ArgumentException();
            }

            WriteObject(o);
        }
    }
}
