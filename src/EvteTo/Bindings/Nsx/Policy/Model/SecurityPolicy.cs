using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SecurityPolicy, as Initialize-SecurityPolicy builds it.</summary>
    public class SecurityPolicy : Resource
    {
        public enum ConnectivityPreferenceEnum
        {
        }

        public enum ConnectivityStrategyEnum
        {
        }

        /// <summary>
        /// Being bool?, this keeps an unset value apart from false, as do TcpStrict, Locked and
        /// LoggingEnabled.
        /// </summary>
        public bool? Stateful { get; set; }

        public List<string> Scope { get; set; }

        public int? Revision { get; set; }

        public List<ApplicationConnectivityStrategy> ApplicationConnectivityStrategy { get; set; }

        public SecurityPolicy.ConnectivityStrategyEnum? ConnectivityStrategy { get; set; }

        public List<Rule> Rules { get; set; }

        public string ResourceType { get; set; }

        public string Comments { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// A uint? holds only non-negative values when set.
        /// </summary>
        public uint? SequenceNumber { get; set; }

        public string DisplayName { get; set; }

        public bool? TcpStrict { get; set; }

        public SecurityPolicy.ConnectivityPreferenceEnum? ConnectivityPreference { get; set; }

        public bool? Locked { get; set; }

        public bool? LoggingEnabled { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        public string Id { get; set; }

        public string SchedulerPath { get; set; }

        /// <summary>
        /// Returns a new empty list on each call, so no property here is required and the nested
        /// Rules and Children entries are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
