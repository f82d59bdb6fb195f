/*
 * Builds a PolicyCountObservation from the cmdlet's two parameters, validates it and writes it to
 * the pipeline. Each property setter records that its parameter was bound. ProcessRecord copies
 * only bound values onto the new object, so unbound properties are left as the model sets them. If
 * validation fails, each failure is written as an error, and an exception then stops the cmdlet
 * before any object is emitted.
 */
using System;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "PolicyCountObservation", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PolicyCountObservation))]
    public class InitializePolicyCountObservation : PSCmdlet
    {
        /// <summary>
        /// Object holding the checkpoints metadata and the number of matches found for the
        /// queried string
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounterResult Checkpoints
        {
            get { return _Checkpoints; }
            set
            {
                _Checkpoints = value;
                // The flag is set even when the bound value is null, so an explicit null is still
                // copied while an omitted parameter is not.
                _CheckpointsSpecified = true;
            }
        }
#pragma warning restore CS1591
        private EvteTo.Bindings.Nsx.Policy.Model.CheckpointCounterResult _Checkpoints;
        private bool _CheckpointsSpecified;

        /// <summary>
        /// Type of resource upon which search to be performed, 'Policy'
        /// </summary>
        [Parameter(Mandatory = true)]
#pragma warning disable CS1591
        public System.String ResourceType
        {
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                // ResourceType is mandatory, so PowerShell binds it before ProcessRecord runs and
                // this flag is normally true there.
                _ResourceTypeSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.String _ResourceType;
        private bool _ResourceTypeSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyCountObservation");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyCountObservation();
            if (_CheckpointsSpecified)
            {
                result.Checkpoints = Checkpoints;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            // Validate sees only the values copied above.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var item in validationResult)
                {
                    // Each failure gets its own error record with the failing item as the target
                    // object, so the caller sees every message, not just the first.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Throwing here skips WriteObject, so an object that failed validation never
                // reaches the pipeline.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
