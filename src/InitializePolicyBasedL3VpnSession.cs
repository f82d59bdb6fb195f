using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that creates a PolicyBasedL3VpnSession object, validates it, and writes it to the
    /// pipeline.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyBasedL3VpnSession", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.PolicyBasedL3VpnSession))]
    public class InitializePolicyBasedL3VpnSession : PSCmdlet
    {
        /// <summary>
        /// Type of L3 session rule.
        /// <br/> 
        /// - BGP L3 session rule requires Gateway to peer with BGP neighbor.
        /// <br/> 
        /// - PATH_BFD L3 session rule requires Gateway to establish path based BFD session
        /// with peer Gateway.
        /// <br/> 
        /// - BOTH L3 session rule requires Gateway to BGP peering and establish path based
        /// BFD session with BGP peer Gateway.
        /// <br/> 
        /// - STATIC L3 session rule requires Gateway to peer with static neighbor.
        /// <br/> 
        /// - STATIC_PATH_BFD L3 session rule requires Gateway to establish path based BFD
        /// sessions with neighbors.
        /// <br/> 
        /// - STATIC_BFD_PEER L3 session rule requires static BFD Neighbors to be peered with
        /// the Gateway.
        /// <br/> 
        /// - STATIC_STATIC_PATH_BFD L3 session rule requires static BFD Neighbors to be peered
        /// with the Gateway and also requires to establish path based BFD session with peered
        /// Gateway.
        /// </summary>
        [Parameter(Mandatory = true)]
#pragma warning disable CS1591
        public EvteTo.Bindings.Nsx.Policy.Model.L3VpnSession.ResourceTypeEnum ResourceType
        {
            // This is Mandatory, so binding guarantees a value. The Specified flag still guards
            // the copy into the result in ProcessRecord.
            get { return _ResourceType; }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
#pragma warning restore CS1591
        private EvteTo.Bindings.Nsx.Policy.Model.L3VpnSession.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// L3 session is a BGP/BFD configuration on the tunnel interface so that Gateways
        /// can form a BGP neighborship with the peer site over a IPSEC tunnel. Gateway on
        /// a site also can initiate BFD session establishment with peer on a per path basis.
        /// This helps underlay protocol to converge and activate better paths to reach the
        /// destination. So L3 VPN session routing requires two protocols to establish neighborship
        /// with tunnel peers. All these sessions are – * BGP peering *Per path BFD session
        /// * Norm BFD session This API represents session between router on the local site
        /// and peer site.
        /// </summary>
        [Parameter(Mandatory = false)]
#pragma warning disable CS1591
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.L3VpnRule> Rules
        {
            get { return _Rules; }
            set
            {
                _Rules = value;
                _RulesSpecified = true;
            }
        }
#pragma warning restore CS1591
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.L3VpnRule> _Rules;
        private bool _RulesSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyBasedL3VpnSession");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyBasedL3VpnSession();
            // The value is copied into the result only when the caller bound it, which leaves the
            // model's own default untouched otherwise.
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RulesSpecified)
            {
                result.Rules = Rules;
            }
            // Validation runs after the copy, so its result reflects the chosen resource type.
            var validationResult = result.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var item in validationResult)
                {
                    // Each problem becomes its own error record, with the validation item attached
                    // as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }
                // Throwing here stops processing, so a session that fails validation is never
                // written.
                throw new ArgumentException();
            }

            WriteObject(result);
        }
    }
}
