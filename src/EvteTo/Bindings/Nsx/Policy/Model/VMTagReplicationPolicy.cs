/*
 * Describes a VM tag replication policy as settable properties on top of Resource, and reports
 * missing required values through its Validate override. Validate builds a fresh list on each call
 * and adds one message per failed check, in a fixed order.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>VMTagReplicationPolicy, as Initialize-VMTagReplicationPolicy builds it.</summary>
    public class VMTagReplicationPolicy : Resource
    {
        public enum ReplicationTypeEnum
        {
        }

        public enum VmMatchCriteriaEnum
        {
        }

        public string Description { get; set; }

        public VMTagReplicationPolicy.ReplicationTypeEnum? ReplicationType { get; set; }

        /// <summary>
        /// Unsigned and nullable, so null means unset and negative values cannot be stored.
        /// </summary>
        public ulong? TagDelayDeleteTime { get; set; }

        public VMTagReplicationPolicy.VmMatchCriteriaEnum? VmMatchCriteria { get; set; }

        public string ProtectedSite { get; set; }

        public List<string> Groups { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public List<string> RecoverySites { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Does not call the base Validate, so the returned list holds only the two checks below.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ProtectedSite == null)
            {
                results.Add(new ValidationResult("Property 'ProtectedSite' is required for VMTagReplicationPolicy."));
            }
            // Checked independently of ProtectedSite, so with both null the list holds two
            // messages, ProtectedSite first. An allocated RecoverySites list with zero entries
            // passes.
            if (RecoverySites == null)
            {
                results.Add(new ValidationResult("Property 'RecoverySites' is required for VMTagReplicationPolicy."));
            }
            return results;
        }
    }
}
