/*
 * Holds four nullable int settings (QueryInterval, LastMemberQueryInterval, QueryMaxResponseTime
 * and RobustnessVariable) with descriptive fields. Validate overrides the base check and returns
 * an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyIgmpProfile, as Initialize-PolicyIgmpProfile builds it.</summary>
    public class PolicyIgmpProfile : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Nullable int with no range check here, so null, zero or a negative value all pass
        /// Validate.
        /// </summary>
        public int? QueryInterval { get; set; }

        public string DisplayName { get; set; }

        public int? LastMemberQueryInterval { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? QueryMaxResponseTime { get; set; }

        public int? RobustnessVariable { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
