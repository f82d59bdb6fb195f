/*
 * Carries the fields of a PIM profile as plain settable properties. BsmEnabled and Revision are
 * nullable, so an unset field stays distinguishable from false or zero.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyPimProfile, as Initialize-PolicyPimProfile builds it.</summary>
    public class PolicyPimProfile
    {
        public string Description { get; set; }

        public string RpAddress { get; set; }

        public SelfResourceLink Self { get; set; }

        public List<RpAddressMulticastRanges> RpAddressMulticastRanges { get; set; }

        public bool? BsmEnabled { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns a fresh empty list on each call, so no field is required, not even RpAddress or
        /// the multicast ranges.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
