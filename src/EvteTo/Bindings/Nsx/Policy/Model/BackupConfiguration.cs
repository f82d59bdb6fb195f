/*
 * Gathers backup settings: an enable switch, a schedule, a remote file server, a passphrase and
 * two interval values.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BackupConfiguration, as Initialize-BackupConfiguration builds it.</summary>
    public class BackupConfiguration
    {
        public bool? BackupEnabled { get; set; }

        public BackupSchedule BackupSchedule { get; set; }

        public RemoteFileServer RemoteFileServer { get; set; }

        public string Passphrase { get; set; }

        public long? AfterInventoryUpdateInterval { get; set; }

        public long? InventorySummaryInterval { get; set; }

        /// <summary>
        /// Returns an empty list and does not validate BackupSchedule or RemoteFileServer, so a
        /// schedule missing its ResourceType still passes at this level.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
