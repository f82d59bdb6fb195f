/*
 * Firewall settings resource derived from Resource: an EnableFirewall switch and several nullable
 * feature flags, plus the common resource fields. Validate overrides the base without calling it,
 * checks nothing, and returns a new empty list.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DfwFirewallConfiguration, as Initialize-DfwFirewallConfiguration builds it.</summary>
    public class DfwFirewallConfiguration : Resource
    {
        /// <summary>
        /// Each bool? here has three states: null leaves the setting unspecified rather than false.
        /// </summary>
        public bool? DisableAutoDrafts { get; set; }

        public string Description { get; set; }

        public bool? IdfwEnabled { get; set; }

        public bool? GlobalAddrsetModeEnabled { get; set; }

        public bool? IdfwEventLogScraperEnabled { get; set; }

        public bool? GlobalMacsetOptimizationModeEnabled { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? IdfwLoginsightEnabled { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// Nullable like the other flags; nothing in Validate requires it or relates it to
        /// EnableFirewall.
        /// </summary>
        public bool? EnforceDuplicateSequenceNumberCheck { get; set; }

        public int? Revision { get; set; }

        public bool? EnableFirewall { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
