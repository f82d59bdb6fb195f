/*
 * Generic persistence profile with a timeout, HA persistence mirroring and PersistenceShared
 * flags, and common resource fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBGenericPersistenceProfile, as Initialize-LBGenericPersistenceProfile builds it.</summary>
    public class LBGenericPersistenceProfile
    {
        public string Description { get; set; }

        public bool? HaPersistenceMirroringEnabled { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// No range check is made on this value.
        /// </summary>
        public long? Timeout { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public bool? PersistenceShared { get; set; }

        /// <summary>
        /// Each call yields a new empty list, whatever the timeout or flags hold, so no member is
        /// required.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
