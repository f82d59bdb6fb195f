/*
 * Configures an IPsec VPN service: enabled and HA sync flags, an IKE log level and a list of
 * bypass rules, plus naming, tags and revision. Validate reports nothing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IPSecVpnService, as Initialize-IPSecVpnService builds it.</summary>
    public class IPSecVpnService : Resource
    {
        public enum IkeLogLevelEnum
        {
        }

        public string Description { get; set; }

        public bool? HaSync { get; set; }

        public IPSecVpnService.IkeLogLevelEnum? IkeLogLevel { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        /// <summary>
        /// Bypass rules are full IPSecVpnRule objects; the service's Validate does not walk them,
        /// so their checks run only if Validate is called on each rule.
        /// </summary>
        public List<IPSecVpnRule> BypassRules { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
