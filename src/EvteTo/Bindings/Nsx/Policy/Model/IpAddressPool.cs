/*
 * Describes an IP address pool resource with its usage, release delay, overlap check flag and
 * visibility, alongside the common description, tag, child and revision fields. Validate returns
 * an empty list, so all properties are optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpAddressPool, as Initialize-IpAddressPool builds it.</summary>
    public class IpAddressPool : Resource
    {
        public enum VisibilityEnum
        {
        }

        public bool? SyncRealization { get; set; }

        public PolicyPoolUsage PoolUsage { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Nullable long; no unit or range is enforced here, and null is kept apart from 0.
        /// </summary>
        public long? IpReleaseDelay { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public bool? CheckOverlapWithExistingPools { get; set; }

        public int? Revision { get; set; }

        public IpAddressPool.VisibilityEnum? Visibility { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
