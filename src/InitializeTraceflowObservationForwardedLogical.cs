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
    [Cmdlet(VerbsData.Initialize, "TraceflowObservationForwardedLogical", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationForwardedLogical))]
    public class InitializeTraceflowObservationForwardedLogical : PSCmdlet
    {
        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn _IpsecVpn = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationIpsecVpn);
        /// <summary>
        /// The nested object is taken as the caller passes it, typically one built by
        /// Initialize-TraceflowObservationIpsecVpn.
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
                // Any assignment, including null, counts as supplied.
                _IpsecVpnSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionResultInfo _VlanExtensionResultInfo = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionResultInfo);
        /// <summary>
        /// The flag separates an explicit null from an unbound parameter.
        /// </summary>
        private bool _VlanExtensionResultInfoSpecified = false;

        /// <summary>
        /// <para type="description">Vlan Extension information of type TraceflowVlanExtensionResultInfo</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowVlanExtensionResultInfo VlanExtensionResultInfo
        {
            get
            {
                return _VlanExtensionResultInfo;
            }

            set
            {
                _VlanExtensionResultInfo = value;
                // Marks the VLAN extension result as supplied even when it is null.
                _VlanExtensionResultInfoSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum _ResourceType = default(global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservation.ResourceTypeEnum);
        /// <summary>
        /// The discriminator flag controls whether ProcessRecord overwrites the resource type on
        /// the new object.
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
                // The parameter is mandatory, so ordinary binding always sets this before
                // ProcessRecord.
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationForwardedLogical");

            global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationForwardedLogical _result = new global::EvteTo.Bindings.Nsx.Policy.Model.TraceflowObservationForwardedLogical();
            /*Setting Discriminator Value, This was updated from the user specified value*/
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_IpsecVpnSpecified)
            {
                _result.IpsecVpn = IpsecVpn;
            }
            if (_VlanExtensionResultInfoSpecified)
            {
                _result.VlanExtensionResultInfo = VlanExtensionResultInfo;
            }

            // Validation runs after the discriminator has been assigned.
            var validationResults = _result.Validate();
            // A null result is accepted just like an empty list.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var e in validationResults)
                {
                    // Each validation failure is written as its own InvalidArgument error, with
                    // the failing result attached.
                    WriteError(new ErrorRecord(new ArgumentException(e.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, e));
                }
                // Terminates after reporting, so an object that failed validation never reaches
                // the pipeline.
                throw new ArgumentException();
            }

            // Reached only when validation passed.
            WriteObject(_result);
        }
    }
}
