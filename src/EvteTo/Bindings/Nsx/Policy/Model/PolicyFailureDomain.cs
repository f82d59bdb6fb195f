/*
 * Models a failure domain resource with descriptive fields, tags, children and the nullable
 * PreferredActiveEdgeServices flag. Validate overrides the base check and returns an empty list,
 * so any property may be left null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyFailureDomain, as Initialize-PolicyFailureDomain builds it.</summary>
    public class PolicyFailureDomain : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// Nullable, so null (unset) is kept distinct from false.
        /// </summary>
        public bool? PreferredActiveEdgeServices { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
