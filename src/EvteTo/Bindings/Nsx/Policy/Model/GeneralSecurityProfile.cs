/*
 * Holds a general security profile as a Resource-derived object with identity, tag, revision and
 * child-resource fields, none of them required by its Validate override.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GeneralSecurityProfile, as Initialize-GeneralSecurityProfile builds it.</summary>
    public class GeneralSecurityProfile : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Always returns a new empty list, whatever the fields hold.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
