/*
 * Holds TCP, UDP and ICMP session timer values for a firewall profile, along with descriptive
 * fields. Validate overrides the base check and requires all eleven timer properties, adding one
 * message for each that is null. The values are nullable longs with no range check, so zero or a
 * negative number counts as set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyFirewallSessionTimerProfile, as Initialize-PolicyFirewallSessionTimerProfile builds it.</summary>
    public class PolicyFirewallSessionTimerProfile : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Null means unset and fails Validate.
        /// </summary>
        public long? UdpMultiple { get; set; }

        public long? TcpClosed { get; set; }

        public string ResourceType { get; set; }

        public List<Tag> Tags { get; set; }

        public long? TcpEstablished { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public long? TcpFirstPacket { get; set; }

        public long? UdpFirstPacket { get; set; }

        public string DisplayName { get; set; }

        public long? TcpOpening { get; set; }

        public long? UdpSingle { get; set; }

        public long? IcmpErrorReply { get; set; }

        public long? IcmpFirstPacket { get; set; }

        public long? TcpClosing { get; set; }

        public long? TcpFinwait { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// The checks run in a different order from the property declarations, starting with
        /// TcpFinwait and ending with UdpMultiple. Messages follow the check order, so a new
        /// instance with nothing set yields eleven messages, with TcpFinwait's first.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Each check is independent and none returns early, so every missing timer is reported
            // in one pass.
            if (TcpFinwait == null)
            {
                results.Add(new ValidationResult("Property 'TcpFinwait' is required for PolicyFirewallSessionTimerProfile."));
            }
            if (TcpClosing == null)
            {
                results.Add(new ValidationResult("Property 'TcpClosing' is required for PolicyFirewallSessionTimerProfile."));
            }
            if (IcmpFirstPacket == null)
            {
                results.Add(new ValidationResult("Property 'IcmpFirstPacket' is required for PolicyFirewallSessionTimerProfile."));
            }
            if (IcmpErrorReply == null)
            {
                results.Add(new ValidationResult("Property 'IcmpErrorReply' is required for PolicyFirewallSessionTimerProfile."));
            }
            if (UdpSingle == null)
            {
                results.Add(new ValidationResult("Property 'UdpSingle' is required for PolicyFirewallSessionTimerProfile."));
            }
            if (TcpOpening == null)
            {
                results.Add(new ValidationResult("Property 'TcpOpening' is required for PolicyFirewallSessionTimerProfile."));
            }
            if (UdpFirstPacket == null)
            {
                results.Add(new ValidationResult("Property 'UdpFirstPacket' is required for PolicyFirewallSessionTimerProfile."));
            }
            if (TcpFirstPacket == null)
            {
                results.Add(new ValidationResult("Property 'TcpFirstPacket' is required for PolicyFirewallSessionTimerProfile."));
            }
            // A TcpEstablished of 0 passes this check, because only null is tested.
            if (TcpEstablished == null)
            {
                results.Add(new ValidationResult("Property 'TcpEstablished' is required for PolicyFirewallSessionTimerProfile."));
            }
            if (TcpClosed == null)
            {
                results.Add(new ValidationResult("Property 'TcpClosed' is required for PolicyFirewallSessionTimerProfile."));
            }
            // The message names the property in a string literal, so renaming UdpMultiple will not
            // update the text.
            if (UdpMultiple == null)
            {
                results.Add(new ValidationResult("Property 'UdpMultiple' is required for PolicyFirewallSessionTimerProfile."));
            }
            // Returns the list even when it is empty. Success shows as an empty result, not as
            // null.
            return results;
        }
    }
}
