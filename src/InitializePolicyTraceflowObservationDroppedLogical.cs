/*
 * Creates a PolicyTraceflowObservationDroppedLogical from optional source and destination
 * connectivity policies, an optional uplink name and a mandatory resource type. The two policy
 * parameters take PolicyTraceflowConnectivityPolicyInfo objects, such as those emitted by
 * Initialize-PolicyTraceflowConnectivityPolicyInfo, so that cmdlet runs first and its output is
 * passed in here. Each setter flags its value, and ProcessRecord sets only the flagged properties
 * on a new model. It then validates the whole object and either writes it or writes every failed
 * rule and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Observation that a packet reached logical domain but is dropped before moving to a Tier-1 router.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationDroppedLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationDroppedLogical))]
    public class InitializePolicyTraceflowObservationDroppedLogical : PSCmdlet
    {
        /// <summary>
        /// Holds a reference to the caller's policy object; nothing in this cmdlet checks or
        /// changes it before it reaches the model.
        /// </summary>
        private PolicyTraceflowConnectivityPolicyInfo _SrcConnectivityPolicy;
        private bool _SrcConnectivityPolicySpecified;
        private string _UplinkName;
        private bool _UplinkNameSpecified;
        private TraceflowObservation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Src and Dst have the same type and separate flags, so giving one policy does not set the
        /// other.
        /// </summary>
        private PolicyTraceflowConnectivityPolicyInfo _DstConnectivityPolicy;
        private bool _DstConnectivityPolicySpecified;


        /// <summary>
        /// Connectivity policy.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyTraceflowConnectivityPolicyInfo SrcConnectivityPolicy
        {
            get
            {
                return this._SrcConnectivityPolicy;
            }
            set
            {
                this._SrcConnectivityPolicy = value;
                // A bound null still raises the flag, so the model's property is then assigned
                // null rather than left untouched.
                this._SrcConnectivityPolicySpecified = true;
            }
        }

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
        /// Connectivity policy.
        /// </summary>
        [Parameter(Mandatory = false)]
        public PolicyTraceflowConnectivityPolicyInfo DstConnectivityPolicy
        {
            get
            {
                return this._DstConnectivityPolicy;
            }
            set
            {
                this._DstConnectivityPolicy = value;
                // Only the setter raises this flag, so a model property is never assigned for a
                // parameter the caller skipped.
                this._DstConnectivityPolicySpecified = true;
            }
        }

        /// <summary>
        /// Every broken rule is reported as its own InvalidArgument error, then the command throws
        /// instead of writing output.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationDroppedLogical");
            var policyTraceflowObservationDroppedLogical = new PolicyTraceflowObservationDroppedLogical();
            if (this._SrcConnectivityPolicySpecified)
            {
                policyTraceflowObservationDroppedLogical.SrcConnectivityPolicy = this.SrcConnectivityPolicy;
            }
            if (this._UplinkNameSpecified)
            {
                policyTraceflowObservationDroppedLogical.UplinkName = this.UplinkName;
            }
            // ResourceType is mandatory, so under PowerShell binding this branch always runs; the
            // check matters only if the cmdlet's properties are set some other way.
            if (this._ResourceTypeSpecified)
            {
                policyTraceflowObservationDroppedLogical.ResourceType = this.ResourceType;
            }
            if (this._DstConnectivityPolicySpecified)
            {
                policyTraceflowObservationDroppedLogical.DstConnectivityPolicy = this.DstConnectivityPolicy;
            }
            var validation_result = policyTraceflowObservationDroppedLogical.Validate();
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    // The failed rule object is attached as the target, so its details beyond the
                    // message stay reachable from the error record.
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Throwing ends the command after the errors are written, so no partly valid
                // object is emitted.
                throw new ArgumentException();
            }
            this.WriteObject(policyTraceflowObservationDroppedLogical);
        }
    }
}
