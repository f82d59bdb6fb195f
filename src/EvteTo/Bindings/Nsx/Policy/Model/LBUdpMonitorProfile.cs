/*
 * UDP health-monitor profile with the same fields as LBTcpMonitorProfile, but its Validate
 * requires Send and Receive.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBUdpMonitorProfile, as Initialize-LBUdpMonitorProfile builds it.</summary>
    public class LBUdpMonitorProfile
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public string Send { get; set; }

        /// <summary>
        /// The uint? type rules out negative ports, and values up to uint.MaxValue are accepted.
        /// </summary>
        public uint? MonitorPort { get; set; }

        public long? RiseCount { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public long? Timeout { get; set; }

        public string ResourceType { get; set; }

        public long? FallCount { get; set; }

        public int? Revision { get; set; }

        public string Receive { get; set; }

        public string Id { get; set; }

        public long? Interval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Each missing string adds one message, in the order Send then Receive; with both null
            // the list has two entries, and with both set it is empty.
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, so an empty Send still passes.
            if (Send == null)
            {
                results.Add(new ValidationResult("Property 'Send' is required for LBUdpMonitorProfile."));
            }
            if (Receive == null)
            {
                results.Add(new ValidationResult("Property 'Receive' is required for LBUdpMonitorProfile."));
            }
            return results;
        }
    }
}
