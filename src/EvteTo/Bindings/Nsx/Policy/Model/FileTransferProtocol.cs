/*
 * Combines a protocol name, SSH fingerprint, host key algorithm and a nested authentication
 * scheme; Validate requires the scheme object, the protocol name and the fingerprint.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FileTransferProtocol, as Initialize-FileTransferProtocol builds it.</summary>
    public class FileTransferProtocol
    {
        /// <summary>
        /// SFTP and SCP are the two named values; a null ProtocolName means none was chosen.
        /// </summary>
        public enum ProtocolNameEnum
        {
            SFTP,
            SCP
        }

        public FileTransferAuthenticationScheme AuthenticationScheme { get; set; }

        public string HostKeyAlgorithm { get; set; }

        public FileTransferProtocol.ProtocolNameEnum? ProtocolName { get; set; }

        public string SshFingerprint { get; set; }

        /// <summary>
        /// Collects up to three messages in the order AuthenticationScheme, ProtocolName,
        /// SshFingerprint. It checks only that AuthenticationScheme is non-null and does not call
        /// its Validate, so a scheme missing its Username still passes here; HostKeyAlgorithm is
        /// optional.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (AuthenticationScheme == null)
            {
                results.Add(new ValidationResult("Property 'AuthenticationScheme' is required for FileTransferProtocol."));
            }
            if (ProtocolName == null)
            {
                results.Add(new ValidationResult("Property 'ProtocolName' is required for FileTransferProtocol."));
            }
            if (SshFingerprint == null)
            {
                results.Add(new ValidationResult("Property 'SshFingerprint' is required for FileTransferProtocol."));
            }
            return results;
        }
    }
}
