/*
 * Holds IP discovery settings: a binding timeout, IPv4 and IPv6 discovery options and duplicate IP
 * detection. These come together with display, tag, child and revision fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPDiscoveryProfile, as Initialize-IPDiscoveryProfile builds it.</summary>
    public class IPDiscoveryProfile
    {
        public int? ArpNdBindingTimeout { get; set; }

        public string Description { get; set; }

        public IPv4DiscoveryOptions IpV4DiscoveryOptions { get; set; }

        public DuplicateIPDetectionOptions DuplicateIpDetection { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public bool? TofuEnabled { get; set; }

        public int? Revision { get; set; }

        public IPv6DiscoveryOptions IpV6DiscoveryOptions { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Virtual rather than an override, since the class declares no base type. It requires
        /// nothing and returns an empty list, and the nested option objects are not validated.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
