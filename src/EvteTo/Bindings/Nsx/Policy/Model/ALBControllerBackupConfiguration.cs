/*
 * Describes a backup target: server address, optional port, SSH fingerprint, login, passphrase and
 * location. Validate adds one result for each of its three required fields that is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerBackupConfiguration, as Initialize-ALBControllerBackupConfiguration builds it.</summary>
    public class ALBControllerBackupConfiguration
    {
        public string BackupPassphrase { get; set; }

        public string Username { get; set; }

        public string ServerAddress { get; set; }

        public string SshFingerprint { get; set; }

        /// <summary>
        /// Nullable so that an unset port stays distinct from zero. Validate does not check it.
        /// </summary>
        public long? ServerPort { get; set; }

        public string Password { get; set; }

        public string BackupLocation { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Checks run in the order Username, ServerAddress, BackupLocation, and each adds its
            // own result. A config with only ServerAddress set returns two results. Empty strings
            // pass.
            if (Username == null)
            {
                results.Add(new ValidationResult("Property 'Username' is required for ALBControllerBackupConfiguration."));
            }
            if (ServerAddress == null)
            {
                results.Add(new ValidationResult("Property 'ServerAddress' is required for ALBControllerBackupConfiguration."));
            }
            if (BackupLocation == null)
            {
                results.Add(new ValidationResult("Property 'BackupLocation' is required for ALBControllerBackupConfiguration."));
            }
            return results;
        }
    }
}
