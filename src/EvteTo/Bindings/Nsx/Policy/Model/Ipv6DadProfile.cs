/*
 * Profile object with retry and wait numbers and a mode, next to description, tag, child and
 * revision fields. Validate requires none of them.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Ipv6DadProfile, as Initialize-Ipv6DadProfile builds it.</summary>
    public class Ipv6DadProfile
    {
        public enum DadModeEnum
        {
        }

        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public ulong? NsRetries { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Revision is a nullable int, while NsRetries and WaitTime are nullable ulong values and
        /// so cannot hold negative numbers.
        /// </summary>
        public int? Revision { get; set; }

        public Ipv6DadProfile.DadModeEnum? DadMode { get; set; }

        public string Id { get; set; }

        public ulong? WaitTime { get; set; }

        /// <summary>
        /// Returns a new empty list on each call, so a caller can add to it without affecting later
        /// results.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
