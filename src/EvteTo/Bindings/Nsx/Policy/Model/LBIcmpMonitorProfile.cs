/*
 * Holds the settings of a monitor profile that probes with ICMP, next to identity fields such as
 * Id, DisplayName, Tags and Revision. It derives from no other model class, and its Validate
 * returns an empty list, so no field is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LBIcmpMonitorProfile, as Initialize-LBIcmpMonitorProfile builds it.</summary>
    public class LBIcmpMonitorProfile
    {
        public string Description { get; set; }

        public SelfResourceLink Self { get; set; }

        public uint? MonitorPort { get; set; }

        /// <summary>
        /// The counts, timeout and interval are nullable, so an unset value stays null rather than
        /// zero.
        /// </summary>
        public long? RiseCount { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public long? Timeout { get; set; }

        public string ResourceType { get; set; }

        public long? FallCount { get; set; }

        public int? Revision { get; set; }

        public ulong? DataLength { get; set; }

        public string Id { get; set; }

        public long? Interval { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
