/*
 * Holds Server, Port and Uri strings, a nullable Protocol and common policy metadata; Validate
 * requires Server, Uri and Protocol.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>UploadBundleRemoteServer, as Initialize-UploadBundleRemoteServer builds it.</summary>
    public class UploadBundleRemoteServer
    {
        public enum ProtocolEnum
        {
        }

        public string Description { get; set; }

        public string Server { get; set; }

        /// <summary>
        /// Port is a string, so no numeric range is enforced, and Validate does not check it, so it
        /// may be null.
        /// </summary>
        public string Port { get; set; }

        public SelfResourceLink Self { get; set; }

        public string Uri { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public UploadBundleRemoteServer.ProtocolEnum? Protocol { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Checks run in the order Server, Uri, Protocol with no early return; for example Server
        /// set, an empty Uri and a null Protocol yield one message, for Protocol, because an empty
        /// Uri counts as set.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Server == null)
            {
                results.Add(new ValidationResult("Property 'Server' is required for UploadBundleRemoteServer."));
            }
            if (Uri == null)
            {
                results.Add(new ValidationResult("Property 'Uri' is required for UploadBundleRemoteServer."));
            }
            if (Protocol == null)
            {
                results.Add(new ValidationResult("Property 'Protocol' is required for UploadBundleRemoteServer."));
            }
            return results;
        }
    }
}
