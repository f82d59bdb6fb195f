/*
 * Builds a PolicyTraceflowObservationDropped from an optional uplink name and a mandatory
 * TraceflowObservation resource type, then validates and emits it. Setters keep each value beside
 * a flag, and ProcessRecord copies only the flagged values onto a new model, so an omitted
 * UplinkName is never assigned. A validation failure turns into written errors followed by a
 * throw.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Observation of a packet getting dropped.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationDropped", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationDropped))]
    public class InitializePolicyTraceflowObservationDropped : PSCmdlet
    {
        private string _UplinkName;
        private bool _UplinkNameSpecified;
        /// <summary>
        /// ResourceType uses the enum nested in TraceflowObservation rather than one on the dropped
        /// type, and the other observation cmdlets in this set use that same enum.
        /// </summary>
        private TraceflowObservation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;


        /// <summary>
        /// Name of the uplink on which the packet arrived.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string UplinkName
        {
            get
            {
                return this._UplinkName;
            }
            set
            {
                // An empty string still raises the flag and is copied through; only an UplinkName
                // that was never bound is left off the model.
                this._UplinkName = value;
                this._UplinkNameSpecified = true;
            }
        }

        /// <summary>
        /// Parameter to set resource_type.
        /// </summary>
        [Parameter(Mandatory = true)]
        public TraceflowObservation.ResourceTypeEnum ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Each broken rule is written as an error and then the command throws, so no object is
        /// output.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationDropped");
            var policyTraceflowObservationDropped = new PolicyTraceflowObservationDropped();
            if (this._UplinkNameSpecified)
            {
                policyTraceflowObservationDropped.UplinkName = this.UplinkName;
            }
            if (this._ResourceTypeSpecified)
            {
                policyTraceflowObservationDropped.ResourceType = this.ResourceType;
            }
            var validation_result = policyTraceflowObservationDropped.Validate();
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    // Each error uses an empty error id and the failed rule itself as target
                    // object, so callers tell errors apart by message and target.
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                throw new ArgumentException();
            }
            // Reached only when validation passed.
            this.WriteObject(policyTraceflowObservationDropped);
        }
    }
}
