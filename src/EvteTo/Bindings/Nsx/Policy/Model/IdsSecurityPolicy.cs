/*
 * Represents an IDS security policy as a Resource subclass. It holds IdsRule entries, scope,
 * category, sequence number, scheduler path, comments and stateful, TCP-strict and locked flags.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsSecurityPolicy, as Initialize-IdsSecurityPolicy builds it.</summary>
    public class IdsSecurityPolicy : Resource
    {
        public bool? Stateful { get; set; }

        public string Description { get; set; }

        public string Category { get; set; }

        public bool? Locked { get; set; }

        public bool? TcpStrict { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Unsigned, so a negative sequence number cannot be held.
        /// </summary>
        public uint? SequenceNumber { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string Comments { get; set; }

        public string ResourceType { get; set; }

        public List<IdsRule> Rules { get; set; }

        public int? Revision { get; set; }

        public List<string> Scope { get; set; }

        public string Id { get; set; }

        public string SchedulerPath { get; set; }

        /// <summary>
        /// Returns an empty list for every instance. Rule entries are not validated through it.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
