/*
 * Holds a sampling interval and rate, a PnicLatencyEnabled flag and an AppliedToGroupPath with
 * descriptive fields. Validate overrides the base check and returns an empty list, so none of them
 * is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyLatencyStatProfile, as Initialize-PolicyLatencyStatProfile builds it.</summary>
    public class PolicyLatencyStatProfile : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Nullable long with no range check here, so zero or negative values pass Validate.
        /// </summary>
        public long? SamplingInterval { get; set; }

        public bool? PnicLatencyEnabled { get; set; }

        public string AppliedToGroupPath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public long? SamplingRate { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
