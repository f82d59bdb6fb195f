/*
 * Pairs an egress and an ingress QoS profile path as two independent strings, and Validate
 * requires neither.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GatewayQosProfileConfig, as Initialize-GatewayQosProfileConfig builds it.</summary>
    public class GatewayQosProfileConfig
    {
        public string EgressQosProfilePath { get; set; }

        public string IngressQosProfilePath { get; set; }

        /// <summary>
        /// Virtual, so a subclass can add checks; this version always returns an empty list.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
