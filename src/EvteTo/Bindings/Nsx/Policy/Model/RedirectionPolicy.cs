/*
 * Describes a redirection policy resource: its rules, scope and redirect targets, ordering by
 * sequence number, stateful, TCP-strict and locked flags, category, comments and scheduler path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RedirectionPolicy, as Initialize-RedirectionPolicy builds it.</summary>
    public class RedirectionPolicy : Resource
    {
        public bool? Stateful { get; set; }

        public List<string> Scope { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Holds RedirectionRule items, which derive from BaseRule and add a nullable Action.
        /// </summary>
        public List<RedirectionRule> Rules { get; set; }

        public string ResourceType { get; set; }

        public List<string> RedirectTo { get; set; }

        public string Comments { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public uint? SequenceNumber { get; set; }

        public string DisplayName { get; set; }

        public bool? TcpStrict { get; set; }

        public bool? Locked { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public string SchedulerPath { get; set; }

        /// <summary>
        /// Returns a new empty list and calls neither base.Validate nor the Validate of the Rules
        /// items, so an unset Action inside a rule is not reported here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
