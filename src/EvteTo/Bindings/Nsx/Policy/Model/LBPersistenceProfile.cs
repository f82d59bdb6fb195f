/*
 * Holds a persistence profile's identity fields plus the PersistenceShared flag. Validate returns
 * an empty list, so every property, Id included, may be left null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBPersistenceProfile, as Initialize-LBPersistenceProfile builds it.</summary>
    public class LBPersistenceProfile
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Nullable, so an unset flag stays null instead of reading as false.
        /// </summary>
        public bool? PersistenceShared { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
