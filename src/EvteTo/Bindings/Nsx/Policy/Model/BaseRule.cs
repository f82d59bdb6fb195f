/*
 * Carries the fields of a rule on top of Resource: source and destination group lists, services,
 * profiles, scope, flags and a sequence number, each left null when unset. Validate adds no checks
 * and does not call the Resource version, so every instance yields an empty result list, even one
 * with all fields null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BaseRule, as Initialize-BaseRule builds it.</summary>
    public class BaseRule : Resource
    {
        public enum DirectionEnum
        {
        }

        public enum IpProtocolEnum
        {
        }

        public string Description { get; set; }

        public BaseRule.IpProtocolEnum? IpProtocol { get; set; }

        public List<string> SourceGroups { get; set; }

        public List<string> Scope { get; set; }

        public int? Revision { get; set; }

        public List<string> Services { get; set; }

        /// <summary>
        /// A nullable bool, so null is distinct from false and means the flag was not set.
        /// </summary>
        public bool? DestinationsExcluded { get; set; }

        public bool? SourcesExcluded { get; set; }

        public string ResourceType { get; set; }

        public List<string> DestinationGroups { get; set; }

        public bool? Logged { get; set; }

        public string Notes { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Disabled { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// Declared as uint?, so a set sequence number cannot be negative, and null means no value
        /// was given.
        /// </summary>
        public uint? SequenceNumber { get; set; }

        public string DisplayName { get; set; }

        public List<string> Profiles { get; set; }

        public List<ServiceEntry> ServiceEntries { get; set; }

        public BaseRule.DirectionEnum? Direction { get; set; }

        public string Id { get; set; }

        public string Tag { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
