/*
 * Groups NTP and DNS server lists with an optional backup configuration. Validate always returns
 * an empty list and does not call BackupServerConfig.Validate, so the backup config's required
 * fields go unchecked.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerSystemConfiguration, as Initialize-ALBControllerSystemConfiguration builds it.</summary>
    public class ALBControllerSystemConfiguration
    {
        public List<string> NtpServers { get; set; }

        public List<string> DnsServers { get; set; }

        public ALBControllerBackupConfiguration BackupServerConfig { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
