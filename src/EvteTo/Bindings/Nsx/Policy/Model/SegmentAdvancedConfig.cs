using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentAdvancedConfig, as Initialize-SegmentAdvancedConfig builds it.</summary>
    public class SegmentAdvancedConfig : ConnectivityAdvancedConfig
    {
        public enum OriginTypeEnum
        {
        }

        public enum UrpfModeEnum
        {
        }

        public bool? InterRouter { get; set; }

        public SegmentAdvancedConfig.OriginTypeEnum? OriginType { get; set; }

        public string UplinkTeamingPolicyName { get; set; }

        public bool? LocalEgress { get; set; }

        public bool? Hybrid { get; set; }

        public bool? NodeLocalSwitch { get; set; }

        public string NdraProfilePath { get; set; }

        public string OriginId { get; set; }

        public bool? Multicast { get; set; }

        public List<string> AddressPoolPaths { get; set; }

        public SegmentAdvancedConfig.UrpfModeEnum? UrpfMode { get; set; }

        public List<LocalEgressRoutingEntry> LocalEgressRoutingPolicies { get; set; }

        /// <summary>
        /// Overrides the base check and returns a new empty list without calling base.Validate, so
        /// any results the base would give are not included. The LocalEgressRoutingPolicies entries
        /// are not checked either.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
