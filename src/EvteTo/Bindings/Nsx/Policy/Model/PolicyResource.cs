/*
 * Adds description, naming, revision, id and tag fields on top of Resource.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyResource, as Initialize-PolicyResource builds it.</summary>
    public class PolicyResource : Resource
    {
        public string Description { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Returns an empty list without consulting base.Validate, so nothing is required at this
        /// level, including Id and ResourceType.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
