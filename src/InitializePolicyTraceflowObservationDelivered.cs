using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Observation of successful packet delivery.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationDelivered", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationDelivered))]
    public class InitializePolicyTraceflowObservationDelivered : PSCmdlet
    {
        private TraceflowObservation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _ParentPortPath;
        private bool _ParentPortPathSpecified;
        /// <summary>
        /// VlanId is a long, and its flag separates an explicit 0 from an omitted value.
        /// </summary>
        private long _VlanId;
        private bool _VlanIdSpecified;
        private string _UplinkName;
        private bool _UplinkNameSpecified;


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
        /// Parameter to set parent_port_path.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ParentPortPath
        {
            get
            {
                return this._ParentPortPath;
            }
            set
            {
                this._ParentPortPath = value;
                this._ParentPortPathSpecified = true;
            }
        }

        /// <summary>
        /// VLAN ID of segment or logical port. VLAN ID is only relevant when the destination downlink belongs to VLAN segment or vlan-backed logical port. If Downlink's vni field is set, this vlan field should not be set.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long VlanId
        {
            get
            {
                return this._VlanId;
            }
            set
            {
                this._VlanId = value;
                this._VlanIdSpecified = true;
            }
        }

        /// <summary>
        /// If the destination downlink belongs to an uplink port (e.g. logical port on a vlan segment), this field contains the uplink name.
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
        /// Any broken rule is written as its own error before the command stops without output.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationDelivered");
            var policyTraceflowObservationDelivered = new PolicyTraceflowObservationDelivered();
            if (this._ResourceTypeSpecified)
            {
                policyTraceflowObservationDelivered.ResourceType = this.ResourceType;
            }
            if (this._ParentPortPathSpecified)
            {
                policyTraceflowObservationDelivered.ParentPortPath = this.ParentPortPath;
            }
            if (this._VlanIdSpecified)
            {
                policyTraceflowObservationDelivered.VlanId = this.VlanId;
            }
            if (this._UplinkNameSpecified)
            {
                policyTraceflowObservationDelivered.UplinkName = this.UplinkName;
            }
            var validation_result = policyTraceflowObservationDelivered.Validate();
            // A null validation result is treated as success.
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // The bare exception ends the command. The per-rule error records written above
                // carry the detail.
                throw new ArgumentException();
            }
            this.WriteObject(policyTraceflowObservationDelivered);
        }
    }
}
