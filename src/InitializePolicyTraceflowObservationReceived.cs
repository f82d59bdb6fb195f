/*
 * Builds one received traceflow observation from the bound parameters, validates it, and emits it
 * on the pipeline. Each parameter setter raises a matching Specified flag. ProcessRecord copies to
 * the new object only the values whose flag is set, so a parameter left off the command line never
 * touches the object. Validation runs after all the copies. If it reports any rule failure, the
 * object is not written and the command ends with an error.
 */
using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a received traceflow observation, runs its validation rules, and writes
    /// it to the pipeline. ConfirmImpact None means it never asks for confirmation, since it only
    /// builds a local object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationReceived", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof (EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationReceived))]
    public class InitializePolicyTraceflowObservationReceived : PSCmdlet
    {
        /// <summary>
        /// Backing value for the mandatory resource type. PowerShell binds a mandatory parameter
        /// before ProcessRecord runs, so this flag is already set when the copy below happens.
        /// </summary>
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
                this._ResourceType = value;
                // Setting the flag in the setter, not the getter, is what marks the parameter as
                // given. ProcessRecord reads only these flags to decide what to copy.
                this._ResourceTypeSpecified = true;
            }
        }

        private string _RemoteIpAddress;
        private bool _RemoteIpAddressSpecified;

        /// <summary>
        /// IP address of the destination VTEP.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string RemoteIpAddress {
            get {
                return this._RemoteIpAddress;
            }

            set {
                this._RemoteIpAddress = value;
                this._RemoteIpAddressSpecified = true;
            }
        }

        private string _LocalIpAddress;
        private bool _LocalIpAddressSpecified;

        /// <summary>
        /// IP address of the source VTEP.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string LocalIpAddress {
            get {
                return this._LocalIpAddress;
            }

            set {
                this._LocalIpAddress = value;
                this._LocalIpAddressSpecified = true;
            }
        }

        /// <summary>
        /// A long cannot tell an omitted value from zero, so the flag carries that difference:
        /// passing -VtepLabel 0 copies 0 to the object, while leaving the parameter off copies
        /// nothing.
        /// </summary>
        private long _VtepLabel;
        private bool _VtepLabelSpecified;

        /// <summary>
        /// VTEP Label is used to distinguish different VRFs in EVPN environment.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long VtepLabel {
            get {
                return this._VtepLabel;
            }

            set {
                this._VtepLabel = value;
                this._VtepLabelSpecified = true;
            }
        }

        private string _UplinkName;
        private bool _UplinkNameSpecified;

        /// <summary>
        /// Uplink on which the observation is received.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string UplinkName {
            get {
                return this._UplinkName;
            }

            set {
                this._UplinkName = value;
                this._UplinkNameSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationReceived");
            var spec = new EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationReceived();
            // Each copy is guarded by its own flag, so only parameters named on the command line
            // reach the object.
            if (this._ResourceTypeSpecified)
            {
                spec.ResourceType = this.ResourceType;
            }
            if (this._RemoteIpAddressSpecified)
            {
                spec.RemoteIpAddress = this.RemoteIpAddress;
            }
            if (this._LocalIpAddressSpecified)
            {
                spec.LocalIpAddress = this.LocalIpAddress;
            }
            if (this._VtepLabelSpecified)
            {
                spec.VtepLabel = this.VtepLabel;
            }
            if (this._UplinkNameSpecified)
            {
                spec.UplinkName = this.UplinkName;
            }

            // Validate runs only after every copy, so its rules see the full set of given values.
            // A null or empty result means no rule failed.
            var validationResults = spec.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // One non-terminating error per failed rule: it wraps the rule's message, uses
                    // the invalid-argument category, and carries the validation result itself as
                    // the target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Throwing after the loop turns the failure into a terminating error. The caller
                // sees every rule message first, and the object below is never written.
                throw new ArgumentException();
            }

            this.WriteObject(spec);
        }
    }
}
