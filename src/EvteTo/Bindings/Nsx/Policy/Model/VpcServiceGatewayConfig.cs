/*
 * Bundles NAT, QoS, edge cluster paths and an enable flag for a service gateway. Validate returns
 * a new empty list and does not validate NatConfig or QosConfig.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VpcServiceGatewayConfig, as Initialize-VpcServiceGatewayConfig builds it.</summary>
    public class VpcServiceGatewayConfig
    {
        public VpcNatConfig NatConfig { get; set; }

        public List<string> EdgeClusterPaths { get; set; }

        public bool? Enable { get; set; }

        public GatewayQosProfileConfig QosConfig { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
