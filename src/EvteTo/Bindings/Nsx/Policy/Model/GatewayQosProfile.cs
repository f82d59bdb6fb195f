/*
 * Holds a gateway QoS profile's settings as nullable properties, with its excess action typed by
 * the nested enum. It derives from Resource, and its Validate override accepts every instance.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GatewayQosProfile, as Initialize-GatewayQosProfile builds it.</summary>
    public class GatewayQosProfile : Resource
    {
        public enum ExcessActionEnum
        {
        }

        public string Description { get; set; }

        public int? CommittedBandwitdth { get; set; }

        public GatewayQosProfile.ExcessActionEnum? ExcessAction { get; set; }

        public int? CommittedBandwidth { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public int? BurstSize { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// No property is required: even with BurstSize and both bandwidth fields null, the result
        /// is an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
