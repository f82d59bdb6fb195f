/*
 * Holds a flood protection profile with flow limits for ICMP and UDP, a TCP half-open connection
 * limit, a limit for other connections, and the EnableSyncache and EnableRstSpoofing flags.
 * Validate checks none of these and returns an empty list, so limits of any size, negative ones
 * included, pass.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DistributedFloodProtectionProfile, as Initialize-DistributedFloodProtectionProfile builds it.</summary>
    public class DistributedFloodProtectionProfile
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// Each limit is a nullable long, so an unset limit stays distinct from zero.
        /// </summary>
        public long? IcmpActiveFlowLimit { get; set; }

        public long? UdpActiveFlowLimit { get; set; }

        public string DisplayName { get; set; }

        public bool? EnableRstSpoofing { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public long? TcpHalfOpenConnLimit { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? EnableSyncache { get; set; }

        public string ResourceType { get; set; }

        public long? OtherActiveConnLimit { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
