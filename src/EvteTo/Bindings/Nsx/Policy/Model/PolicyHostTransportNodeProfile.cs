/*
 * Holds a HostSwitchSpec, an IgnoreOverriddenHosts flag and descriptive fields. Validate overrides
 * the base check and returns an empty list, so any property, including HostSwitchSpec, may be
 * null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyHostTransportNodeProfile, as Initialize-PolicyHostTransportNodeProfile builds it.</summary>
    public class PolicyHostTransportNodeProfile : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Not checked by Validate here, and this class does not validate the spec's own contents.
        /// </summary>
        public HostSwitchSpec HostSwitchSpec { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public bool? IgnoreOverriddenHosts { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
