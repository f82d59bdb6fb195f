/*
 * Describes a remote file server by host, directory, port and transfer protocol. Validate requires
 * the host, directory and protocol.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RemoteFileServer, as Initialize-RemoteFileServer builds it.</summary>
    public class RemoteFileServer
    {
        public string Server { get; set; }

        public string DirectoryPath { get; set; }

        /// <summary>
        /// Port is optional and unchecked, so null or out-of-range numbers pass Validate.
        /// </summary>
        public long? Port { get; set; }

        public FileTransferProtocol Protocol { get; set; }

        /// <summary>
        /// Each missing required member adds one result, in the order Server, DirectoryPath,
        /// Protocol. For example, setting only Server yields two results. Protocol is only tested
        /// for null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Server == null)
            {
                results.Add(new ValidationResult("Property 'Server' is required for RemoteFileServer."));
            }
            if (DirectoryPath == null)
            {
                results.Add(new ValidationResult("Property 'DirectoryPath' is required for RemoteFileServer."));
            }
            if (Protocol == null)
            {
                results.Add(new ValidationResult("Property 'Protocol' is required for RemoteFileServer."));
            }
            return results;
        }
    }
}
