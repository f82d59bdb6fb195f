using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Cmdlet {ResourceType} Object Creator</para>
    /// <para type="description">Initializes a powershell object to be used for the corresponding API method parameter or within a data structure for an API call.</para> 
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationReceivedLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReceivedLogical))]
    public class InitializeTraceflowObservationReceivedLogical : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn _IpsecVpn = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn);
        /// <summary>
        /// The flag records binding, including an explicit null.
        /// </summary>
        private bool _IpsecVpnSpecified = false;

        /// <summary>
        /// <para type="description">Traceflow observation with IPSEC VPN details in case the traceflow packet is destined to an IP address behind an ipsec peer.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn IpsecVpn
        {
            get
            {
                return _IpsecVpn;
            }

            set
            {
                _IpsecVpn = value;
                // Any assignment marks the nested VPN object as supplied.
                _IpsecVpnSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum);
        /// <summary>
        /// The discriminator is copied to the result only when this flag is set.
        /// </summary>
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// <para type="description">ResourceType</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum ResourceType
        {
            get
            {
                return _ResourceType;
            }

            set
            {
                _ResourceType = value;
                // The parameter is mandatory, so this flag is set before ProcessRecord runs.
                _ResourceTypeSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo _VlanExtensionBasicInfo = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo);
        /// <summary>
        /// The flag separates a bound null from an unbound VLAN extension parameter.
        /// </summary>
        private bool _VlanExtensionBasicInfoSpecified = false;

        /// <summary>
        /// <para type="description">Vlan Extension information of type TraceflowVlanExtensionBasicInfo</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionBasicInfo VlanExtensionBasicInfo
        {
            get
            {
                return _VlanExtensionBasicInfo;
            }

            set
            {
                _VlanExtensionBasicInfo = value;
                // Marks the basic info as supplied even when it is null.
                _VlanExtensionBasicInfoSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReceivedLogical");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReceivedLogical _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationReceivedLogical();
            /*Setting Discriminator Value, This was updated from the user specified value*/
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_IpsecVpnSpecified)
            {
                _result.IpsecVpn = IpsecVpn;
            }
            if (_VlanExtensionBasicInfoSpecified)
            {
                _result.VlanExtensionBasicInfo = VlanExtensionBasicInfo;
            }

            // Validation runs after the discriminator has been assigned.
            var validationResults = _result.Validate();
            // A null result is treated as no errors.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // Each validation failure is written as its own InvalidArgument error.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Terminates after reporting, so nothing reaches the pipeline.
                throw new ArgumentException();
            }

            WriteObject(_result);
        }
    }
}
