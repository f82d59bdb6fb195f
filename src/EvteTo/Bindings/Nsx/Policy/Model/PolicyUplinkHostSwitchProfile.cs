/*
 * Carries the fields of an uplink host switch profile, including teaming, LAG, MTU and transport
 * VLAN, as nullable properties that stay null until set. Validate checks only Teaming, so Lags,
 * NamedTeamings and the numeric fields pass whatever they hold.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyUplinkHostSwitchProfile, as Initialize-PolicyUplinkHostSwitchProfile builds it.</summary>
    public class PolicyUplinkHostSwitchProfile : Resource
    {
        public enum OverlayEncapEnum
        {
        }

        public string Description { get; set; }

        public int? Mtu { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public PolicyUplinkHostSwitchProfile.OverlayEncapEnum? OverlayEncap { get; set; }

        public List<Tag> Tags { get; set; }

        public List<Lag> Lags { get; set; }

        public List<NamedTeamingPolicy> NamedTeamings { get; set; }

        public string ResourceType { get; set; }

        public TeamingPolicy Teaming { get; set; }

        public int? Revision { get; set; }

        public long? TransportVlan { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Teaming fails. The TeamingPolicy object itself is not validated here, so
            // one with no inner values still passes.
            if (Teaming == null)
            {
                results.Add(new ValidationResult("Property 'Teaming' is required for PolicyUplinkHostSwitchProfile."));
            }
            return results;
        }
    }
}
