/*
 * Describes an edge cluster by its member list, allocation rules, a cluster profile reference and
 * a core allocation profile, with the common resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyEdgeCluster, as Initialize-PolicyEdgeCluster builds it.</summary>
    public class PolicyEdgeCluster
    {
        public enum CoreAllocationProfileEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string EdgeClusterProfile { get; set; }

        public PolicyEdgeCluster.CoreAllocationProfileEnum? CoreAllocationProfile { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? PasswordManagedByVcf { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Members are PolicyEdgeClusterMember objects, and each one needs an EdgeTransportNodePath
        /// to pass its own Validate.
        /// </summary>
        public List<PolicyEdgeClusterMember> PolicyEdgeNodes { get; set; }

        public List<AllocationRule> AllocationRules { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns an empty list without calling Validate on PolicyEdgeNodes or AllocationRules, so
        /// a member that lacks its path is not reported from here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
