/*
 * Holds edge high-availability settings over the Resource base: BFD probe interval, dead multiple
 * and allowed hops, a VIP hold timer and a standby relocation config.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeHighAvailabilityProfile, as Initialize-PolicyEdgeHighAvailabilityProfile builds it.</summary>
    public class PolicyEdgeHighAvailabilityProfile : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public StandbyRelocationConfig StandbyRelocationConfig { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// The timers and BFD values are nullable longs, so null means unset. Nothing in this class
        /// bounds their range, so zero or negative values are stored as given.
        /// </summary>
        public long? VipMaxHoldTimer { get; set; }

        public string ResourceType { get; set; }

        public long? BfdAllowedHops { get; set; }

        public long? BfdDeclareDeadMultiple { get; set; }

        public long? BfdProbeInterval { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Accepts every state by returning a new empty list without calling base.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
