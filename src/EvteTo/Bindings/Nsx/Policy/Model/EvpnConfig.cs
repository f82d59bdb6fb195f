/*
 * A Resource subtype for EVPN settings that holds an encapsulation config, an untyped advanced
 * config, a mode and the usual identity fields, and Validate returns an empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>EvpnConfig, as Initialize-EvpnConfig builds it.</summary>
    public class EvpnConfig : Resource
    {
        public enum ModeEnum
        {
        }

        public string Description { get; set; }

        public EvpnEncapConfig EncapsulationMethod { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// Typed as object, so any value can be stored.
        /// </summary>
        public object AdvancedConfig { get; set; }

        public List<Tag> Tags { get; set; }

        public EvpnConfig.ModeEnum? Mode { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// No property is required, and the Validate of EncapsulationMethod is not called from
        /// here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
