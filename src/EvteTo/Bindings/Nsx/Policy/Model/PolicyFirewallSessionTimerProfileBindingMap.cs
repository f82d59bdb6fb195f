/*
 * Holds a firewall session timer profile path and a sequence number with descriptive fields.
 * Validate overrides the base check and requires only FirewallSessionTimerProfilePath.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyFirewallSessionTimerProfileBindingMap, as Initialize-PolicyFirewallSessionTimerProfileBindingMap builds it.</summary>
    public class PolicyFirewallSessionTimerProfileBindingMap : Resource
    {
        public string Description { get; set; }

        public string FirewallSessionTimerProfilePath { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Optional here, so a null sequence number does not fail Validate.
        /// </summary>
        public ulong? SequenceNumber { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Returns one message when FirewallSessionTimerProfilePath is null and an empty list for
        /// any other value, since the path's content is not inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FirewallSessionTimerProfilePath == null)
            {
                results.Add(new ValidationResult("Property 'FirewallSessionTimerProfilePath' is required for PolicyFirewallSessionTimerProfileBindingMap."));
            }
            return results;
        }
    }
}
