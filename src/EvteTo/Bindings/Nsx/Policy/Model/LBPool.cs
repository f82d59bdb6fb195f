/*
 * Describes a server pool: its static Members, an optional MemberGroup, active and passive monitor
 * paths, SNAT translation, the algorithm and TCP multiplexing settings. Validate overrides the
 * Resource base and returns an empty list, so no property is checked, including the members.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPool, as Initialize-LBPool builds it.</summary>
    public class LBPool : Resource
    {
        public enum AlgorithmEnum
        {
        }

        public string Description { get; set; }

        public List<string> ActiveMonitorPaths { get; set; }

        public string PassiveMonitorPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public ulong? TcpMultiplexingNumber { get; set; }

        public bool? TcpMultiplexingEnabled { get; set; }

        public string ResourceType { get; set; }

        public LBSnatTranslation SnatTranslation { get; set; }

        public LBPool.AlgorithmEnum? Algorithm { get; set; }

        public long? MinActiveMembers { get; set; }

        public LBPoolMemberGroup MemberGroup { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Each LBPoolMember has its own Validate, which requires IpAddress, but the pool's
        /// Validate does not call it.
        /// </summary>
        public List<LBPoolMember> Members { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
