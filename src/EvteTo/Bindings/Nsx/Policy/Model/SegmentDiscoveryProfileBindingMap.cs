using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentDiscoveryProfileBindingMap, as Initialize-SegmentDiscoveryProfileBindingMap builds it.</summary>
    public class SegmentDiscoveryProfileBindingMap
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        /// <summary>
        /// This path and MacDiscoveryProfilePath may each be null; nothing here requires either
        /// one.
        /// </summary>
        public string IpDiscoveryProfilePath { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string MacDiscoveryProfilePath { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns a new empty list on each call, so every property is optional.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
