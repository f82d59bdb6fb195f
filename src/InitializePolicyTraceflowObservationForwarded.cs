using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Ovservation that a packet has been forwarded to a host, Edge or a bare metal server.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTraceflowObservationForwarded", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationForwarded))]
    public class InitializePolicyTraceflowObservationForwarded : PSCmdlet
    {
        /// <summary>
        /// Context and VtepLabel are longs, and their flags separate an explicit 0 from a parameter
        /// that was not given.
        /// </summary>
        private long _Context;
        private bool _ContextSpecified;
        private TraceflowObservation.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        private string _RemoteIpAddress;
        private bool _RemoteIpAddressSpecified;
        private string _LocalIpAddress;
        private bool _LocalIpAddressSpecified;
        private long _VtepLabel;
        private bool _VtepLabelSpecified;
        private string _UplinkName;
        private bool _UplinkNameSpecified;


        /// <summary>
        /// Fragmentation context ID for the successfully forwarded packet.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long Context
        {
            get
            {
                return this._Context;
            }
            set
            {
                this._Context = value;
                this._ContextSpecified = true;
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
        /// Decapsulated packet's destination IP address.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string RemoteIpAddress
        {
            get
            {
                return this._RemoteIpAddress;
            }
            set
            {
                this._RemoteIpAddress = value;
                this._RemoteIpAddressSpecified = true;
            }
        }

        /// <summary>
        /// Decapsulated packet's source IP address.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string LocalIpAddress
        {
            get
            {
                return this._LocalIpAddress;
            }
            set
            {
                this._LocalIpAddress = value;
                this._LocalIpAddressSpecified = true;
            }
        }

        /// <summary>
        /// Encapsulation field label (VXLAN/STT VNI, GENEVE virtual network ID, Genie tunnel key) for the successfully forwarded packet.
        /// </summary>
        [Parameter(Mandatory = false)]
        public long VtepLabel
        {
            get
            {
                return this._VtepLabel;
            }
            set
            {
                this._VtepLabel = value;
                this._VtepLabelSpecified = true;
            }
        }

        /// <summary>
        /// If there are multiple uplinks (for bare metal server), then the name of the uplink through which the packet was forwarded is displayed.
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
        /// On failure, one error per broken rule is written and then the command throws, so no
        /// object is emitted.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTraceflowObservationForwarded");
            var policyTraceflowObservationForwarded = new PolicyTraceflowObservationForwarded();
            if (this._ContextSpecified)
            {
                policyTraceflowObservationForwarded.Context = this.Context;
            }
            if (this._ResourceTypeSpecified)
            {
                policyTraceflowObservationForwarded.ResourceType = this.ResourceType;
            }
            if (this._RemoteIpAddressSpecified)
            {
                policyTraceflowObservationForwarded.RemoteIpAddress = this.RemoteIpAddress;
            }
            if (this._LocalIpAddressSpecified)
            {
                policyTraceflowObservationForwarded.LocalIpAddress = this.LocalIpAddress;
            }
            if (this._VtepLabelSpecified)
            {
                policyTraceflowObservationForwarded.VtepLabel = this.VtepLabel;
            }
            if (this._UplinkNameSpecified)
            {
                policyTraceflowObservationForwarded.UplinkName = this.UplinkName;
            }
            var validation_result = policyTraceflowObservationForwarded.Validate();
            // A null result is read as valid.
            if (validation_result != null && validation_result.Any())
            {
                foreach (var item in validation_result)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Ending here means a rejected object never reaches later commands in the
                // pipeline.
                throw new ArgumentException();
            }
            this.WriteObject(policyTraceflowObservationForwarded);
        }
    }
}
