/*
 * Source-IP persistence profile that extends Resource with a timeout, a purge mode, mirroring and
 * sharing flags, tags, children and a revision.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBSourceIpPersistenceProfile, as Initialize-LBSourceIpPersistenceProfile builds it.</summary>
    public class LBSourceIpPersistenceProfile : Resource
    {
        public enum PurgeEnum
        {
        }

        public string Description { get; set; }

        public bool? HaPersistenceMirroringEnabled { get; set; }

        public LBSourceIpPersistenceProfile.PurgeEnum? Purge { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public long? Timeout { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public bool? PersistenceShared { get; set; }

        /// <summary>
        /// Overrides the Resource check with no check at all: it returns a new empty list and never
        /// calls the base Validate, so whatever the base would report is skipped and every field
        /// here may stay null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
