using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SegmentConnectionBindingMap, as Initialize-SegmentConnectionBindingMap builds it.</summary>
    public class SegmentConnectionBindingMap
    {
        /// <summary>
        /// As a long?, a missing tag is null rather than 0; Validate checks only for null and puts
        /// no bound on the number.
        /// </summary>
        public long? VlanTrafficTag { get; set; }

        public string Description { get; set; }

        public string SegmentPath { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Messages are added in property order, VlanTrafficTag then SegmentPath, so a map with
        /// neither set gives two results in that order. A tag of 0 and an empty path both pass.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VlanTrafficTag == null)
            {
                results.Add(new ValidationResult("Property 'VlanTrafficTag' is required for SegmentConnectionBindingMap."));
            }
            if (SegmentPath == null)
            {
                results.Add(new ValidationResult("Property 'SegmentPath' is required for SegmentConnectionBindingMap."));
            }
            return results;
        }
    }
}
