/*
 * Groups appliance VM settings, such as DNS, NTP, search domains, syslog servers and the SSH flag,
 * as nullable properties. No field is required, so Validate always returns an empty list and does
 * not look inside SyslogServers.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyVmApplianceConfig, as Initialize-PolicyVmApplianceConfig builds it.</summary>
    public class PolicyVmApplianceConfig
    {
        public enum CoreAllocationProfileEnum
        {
        }

        public bool? EnableUptMode { get; set; }

        public List<SyslogConfiguration> SyslogServers { get; set; }

        public PolicyVmApplianceConfig.CoreAllocationProfileEnum? CoreAllocationProfile { get; set; }

        public List<string> NtpServers { get; set; }

        public List<string> SearchDomains { get; set; }

        public List<string> DnsServers { get; set; }

        public bool? EnableSsh { get; set; }

        /// <summary>
        /// Returns a new empty list on each call, and subclasses may override it to add checks.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
