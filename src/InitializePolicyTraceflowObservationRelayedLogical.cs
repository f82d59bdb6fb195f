/*
 * Creates a relayed logical traceflow observation whose only input is the mandatory resource type.
 * It validates the object and writes it to the pipeline, or reports each failed rule and stops.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationRelayedLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof (EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationRelayedLogical))]
    public class InitializePolicyTraceflowObservationRelayedLogical : PSCmdlet
    {
        private EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum ResourceType
        {
            get
            {
                return this._ResourceType;
            }

            set
            {
                // The flag is raised on any binding, so ProcessRecord copies whatever enum value
                // was bound, even when it equals the enum's default.
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationRelayedLogical");
            var spec = new EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationRelayedLogical();
            if (this._ResourceTypeSpecified)
            {
                spec.ResourceType = this.ResourceType;
            }

            // If any rule fails, every failure is written and then the command throws.
            var validationResults = spec.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each failure becomes a non-terminating invalid-argument error whose target
                    // is the validation result itself.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }

            // Reached, and the object output, only when no rule failed.
            this.WriteObject(spec);
        }
    }
}
