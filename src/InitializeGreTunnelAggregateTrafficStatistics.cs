namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;
    /// <summary>
    /// <p>GRE tunnel aggregate traffic statistics</p> 
    /// </summary>
    [Cmdlet("Initialize", "GreTunnelAggregateTrafficStatistics", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(GreTunnelAggregateTrafficStatistics))]
    public class InitializeGreTunnelAggregateTrafficStatistics : PSCmdlet {
        /// <remarks>
        /// <p>Optional<code>Policy path </code>of the tunnel for which traffic statistics
        /// are reported, if this field is not present then it would imply statistics for
        /// all the ipsec_tunnels</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public string TunnelPolicyPath { 
            get { return _TunnelPolicyPath;}
            set {
                _TunnelPolicyPath = value;
                _TunnelPolicyPathSpecified = true;
            }
        }
        private string _TunnelPolicyPath;
        private bool _TunnelPolicyPathSpecified;

        /// <remarks>
        /// <p>Subclass name for Tunnel TrafficStatistics.</p> 
        /// </remarks>
        [Parameter (Mandatory = true)]
        public AggregateTunnelTrafficStatistics.ResourceTypeEnum ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// ResourceType is mandatory, so binding ensures a value, and the enum type limits it to
        /// the subclass names AggregateTunnelTrafficStatistics defines.
        /// </summary>
        private AggregateTunnelTrafficStatistics.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <remarks>
        /// <p>Tunnel aggregate traffic summary.</p> 
        /// </remarks>
        [Parameter (Mandatory = false)]
        public LogicalRouterPortStatisticsSummary TrafficSummary { 
            get { return _TrafficSummary;}
            set {
                _TrafficSummary = value;
                _TrafficSummarySpecified = true;
            }
        }
        private LogicalRouterPortStatisticsSummary _TrafficSummary;
        private bool _TrafficSummarySpecified;

        /// <summary>
        /// Creating a GreTunnelAggregateTrafficStatistics using the specified
        /// PowerShell properties.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.GreTunnelAggregateTrafficStatistics");
            // The ResourceType is assigned to the member of that name on the
            // AggregateTunnelTrafficStatistics base class.
            GreTunnelAggregateTrafficStatistics model = new GreTunnelAggregateTrafficStatistics();

            // Construct specified properties
            if (_ResourceTypeSpecified) {
                model.ResourceType = this.ResourceType;
            }
            if (_TunnelPolicyPathSpecified) {
                model.TunnelPolicyPath = this.TunnelPolicyPath;
            }
            if (_TrafficSummarySpecified) {
                model.TrafficSummary = this.TrafficSummary;
            }

            var vresults = model.Validate();
            if(vresults != null && vresults.Any())
            {
                foreach(var vresult in vresults)
                    WriteError(new ErrorRecord(new ArgumentException(vresult.ErrorMessage), "", ErrorCategory.InvalidArgument, vresult));
                // Throwing after the error records keeps an invalid statistics object from being
                // emitted.
                throw new ArgumentException();
            }

            WriteObject(model);
        }
    }
}
