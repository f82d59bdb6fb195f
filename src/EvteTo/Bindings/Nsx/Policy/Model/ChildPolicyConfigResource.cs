/*
 * Base for the child wrapper types, adding descriptive, tag, revision and flag fields to Resource.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyConfigResource, as Initialize-ChildPolicyConfigResource builds it.</summary>
    public class ChildPolicyConfigResource : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Null means unset, distinct from false.
        /// </summary>
        public bool? MarkForOverride { get; set; }

        public PolicyRequestParameter RequestParameter { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? MarkedForDelete { get; set; }

        /// <summary>
        /// Returns a new empty list every call, so none of these fields, Id and ResourceType
        /// included, are checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
