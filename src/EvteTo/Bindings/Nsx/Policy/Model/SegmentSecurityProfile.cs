using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentSecurityProfile, as Initialize-SegmentSecurityProfile builds it.</summary>
    public class SegmentSecurityProfile
    {
        public bool? DhcpServerBlockEnabled { get; set; }

        public string Id { get; set; }

        public bool? DhcpClientBlockV6Enabled { get; set; }

        public int? Revision { get; set; }

        public bool? BpduFilterEnable { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// RateLimitsEnabled and RateLimits are set independently; this class does not require one
        /// when the other is present.
        /// </summary>
        public bool? RateLimitsEnabled { get; set; }

        public bool? DhcpServerBlockV6Enabled { get; set; }

        /// <summary>
        /// Nothing ties this list to BpduFilterEnable; either may be set without the other.
        /// </summary>
        public List<string> BpduFilterAllow { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        public bool? RaGuardEnabled { get; set; }

        public SelfResourceLink Self { get; set; }

        public TrafficRateLimits RateLimits { get; set; }

        public string Description { get; set; }

        public bool? NonIpTrafficBlockEnabled { get; set; }

        public bool? DhcpClientBlockEnabled { get; set; }

        /// <summary>
        /// Returns a new empty list on each call, so every flag may be null and RateLimits is not
        /// checked.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
