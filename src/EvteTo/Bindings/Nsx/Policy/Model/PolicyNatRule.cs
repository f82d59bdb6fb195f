/*
 * Describes a NAT rule with an action, source, destination and translated networks and ports, a
 * service, scope, sequence number, firewall match and VPN mode, plus logging and enabled flags and
 * descriptive fields. Validate requires only Action and adds one message when it is null. Unlike
 * the binding maps, SequenceNumber here is a signed int.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyNatRule, as Initialize-PolicyNatRule builds it.</summary>
    public class PolicyNatRule
    {
        public enum ActionEnum
        {
        }

        public enum FirewallMatchEnum
        {
        }

        public enum PolicyBasedVpnModeEnum
        {
        }

        /// <summary>
        /// Nullable enum. Null means unset and fails Validate, while any enum value passes.
        /// </summary>
        public PolicyNatRule.ActionEnum? Action { get; set; }

        public PolicyNatRule.PolicyBasedVpnModeEnum? PolicyBasedVpnMode { get; set; }

        public string Id { get; set; }

        public string TranslatedNetwork { get; set; }

        public List<string> Scope { get; set; }

        public int? Revision { get; set; }

        public string DestinationNetwork { get; set; }

        public string ResourceType { get; set; }

        public bool? Enabled { get; set; }

        public string Service { get; set; }

        public bool? Logging { get; set; }

        public List<Tag> Tags { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public int? SequenceNumber { get; set; }

        public string DisplayName { get; set; }

        public string SourceNetwork { get; set; }

        public SelfResourceLink Self { get; set; }

        public string Description { get; set; }

        public string TranslatedPorts { get; set; }

        public PolicyNatRule.FirewallMatchEnum? FirewallMatch { get; set; }

        /// <summary>
        /// Network, port and service strings are not parsed or cross-checked here, so a rule with
        /// only Action set yields an empty list.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for PolicyNatRule."));
            }
            return results;
        }
    }
}
