#pragma warning disable 1584, 1711, 1572, 1581, 1580, 1587, 1589

using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <p class="description">Generate a 'Bindings.Nsx.Policy.Model.L2VpnPeerCodes' object that is used as payload of operation(s) defined in EvteTo.Sdk.Nsx.Policy.Initialize module.</p>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "L2VpnPeerCodes")]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.L2VpnPeerCodes))]
    public class InitializeL2VpnPeerCodes : PSCmdlet
    {
        /// <summary>
        /// The resource type uses the enum declared on L2VpnPeerConfigPerEnforcementPoint.
        /// </summary>
        private global::EvteTo.Bindings.Nsx.Policy.Model.L2VpnPeerConfigPerEnforcementPoint.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        private List<L2VpnTransportTunnelPeerCode> _PeerCodes;
        private bool _PeerCodesSpecified;

        /// <summary>
        /// <p class="description">Represents parameter 'ResourceType', which is represented as 'resource_type' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.L2VpnPeerConfigPerEnforcementPoint.ResourceTypeEnum ResourceType 
        {
            // Both parameters are mandatory, so binding fails before ProcessRecord if either one
            // is missing.
            get { return _ResourceType; }
            set 
            {
                // The enum conversion happens at binding. An unknown name is rejected before this
                // setter runs.
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">Represents parameter 'PeerCodes', which is represented as 'peer_codes' in Bindings.</p>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false)]
        public List<L2VpnTransportTunnelPeerCode> PeerCodes 
        {
            get { return _PeerCodes; }
            set 
            {
                _PeerCodes = value;
                _PeerCodesSpecified = true;
            }
        }

        /// <summary>
        /// <p class="description">This method runs per item in the pipeline, if any.</p>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.L2VpnPeerCodes");
            global::EvteTo.Bindings.Nsx.Policy.Model.L2VpnPeerCodes resultObject = new global::EvteTo.Bindings.Nsx.Policy.Model.L2VpnPeerCodes();
            // ResourceType and its enum are declared on L2VpnPeerConfigPerEnforcementPoint.
            if (_ResourceTypeSpecified)
            {
                resultObject.ResourceType = ResourceType;
            }
            if (_PeerCodesSpecified)
            {
                resultObject.PeerCodes = PeerCodes;
            }
            IEnumerable<IValidationResult> validateFailureResults = resultObject.Validate();
            // A null result counts as success.
            if ((validateFailureResults != null) && (validateFailureResults.Any()))
            {
                foreach (IValidationResult failure in validateFailureResults)
                {
                    // Each failure is reported as its own InvalidArgument error.
                    WriteError(new ErrorRecord(new System.ArgumentException(failure.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, failure));
                }
                // The command terminates after reporting, so no object is written.
                throw new System.ArgumentException();
            }

            WriteObject(resultObject);
        }
    }
}
