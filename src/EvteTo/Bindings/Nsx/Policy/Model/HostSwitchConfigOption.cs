/*
 * Gathers a host switch id with its IPv4 and IPv6 assignment specs, profile id entries and
 * uplinks.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>HostSwitchConfigOption, as Initialize-HostSwitchConfigOption builds it.</summary>
    public class HostSwitchConfigOption
    {
        public Ipv6AssignmentSpec Ipv6AssignmentSpec { get; set; }

        public List<HostSwitchProfileTypeIdEntry> HostSwitchProfileIds { get; set; }

        public string HostSwitchId { get; set; }

        public IpAssignmentSpec IpAssignmentSpec { get; set; }

        public List<VdsUplink> Uplinks { get; set; }

        /// <summary>
        /// No property is required and nested objects are not validated, so the returned list is
        /// always empty.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
