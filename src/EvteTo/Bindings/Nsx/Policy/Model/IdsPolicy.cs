/*
 * Describes an IDS policy with rules, scope, category, sequence number, scheduler path and
 * stateful, TCP-strict and locked flags. It has the same property set as IdsGatewayPolicy.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsPolicy, as Initialize-IdsPolicy builds it.</summary>
    public class IdsPolicy
    {
        public bool? Stateful { get; set; }

        public List<string> Scope { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Rules holds IdsRule objects, whose own Validate also returns no errors.
        /// </summary>
        public List<IdsRule> Rules { get; set; }

        public string ResourceType { get; set; }

        public string Comments { get; set; }

        public List<Tag> Tags { get; set; }

        public string Id { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string DisplayName { get; set; }

        public bool? TcpStrict { get; set; }

        public bool? Locked { get; set; }

        public SelfResourceLink Self { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        public uint? SequenceNumber { get; set; }

        public string SchedulerPath { get; set; }

        /// <summary>
        /// Accepts every instance by returning an empty list, including one with no rules, scope or
        /// id.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
