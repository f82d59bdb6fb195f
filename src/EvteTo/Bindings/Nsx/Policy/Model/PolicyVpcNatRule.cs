/*
 * Models a VPC NAT rule: an action, source, destination and translated networks, an optional
 * service entry, a sequence number, and logging and enabled flags. Validate requires only Action,
 * and every other field, including the network strings, may stay null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyVpcNatRule, as Initialize-PolicyVpcNatRule builds it.</summary>
    public class PolicyVpcNatRule : Resource
    {
        /// <summary>
        /// Action is limited to these two members. The property is nullable so that an unset action
        /// can be told apart from SNAT, which is the zero value.
        /// </summary>
        public enum ActionEnum
        {
            SNAT,
            REFLEXIVE
        }

        public enum FirewallMatchEnum
        {
        }

        public PolicyVpcNatRule.ActionEnum? Action { get; set; }

        public string Description { get; set; }

        public NatServiceEntry ServiceEntry { get; set; }

        public string SourceNetwork { get; set; }

        public string DisplayName { get; set; }

        public int? SequenceNumber { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? Logging { get; set; }

        public bool? Enabled { get; set; }

        public string ResourceType { get; set; }

        public string DestinationNetwork { get; set; }

        public int? Revision { get; set; }

        public string TranslatedNetwork { get; set; }

        public string Id { get; set; }

        public PolicyVpcNatRule.FirewallMatchEnum? FirewallMatch { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A rule with its networks set but no Action returns one failure. The network strings
            // are not parsed or checked here.
            if (Action == null)
            {
                results.Add(new ValidationResult("Property 'Action' is required for PolicyVpcNatRule."));
            }
            return results;
        }
    }
}
