/*
 * Describes a third-party IPAM provider connection: host, port, credentials and server
 * certificate, plus the common description, tag, child and revision fields. Validate requires the
 * four connection fields.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IpamThirdPartyProvider, as Initialize-IpamThirdPartyProvider builds it.</summary>
    public class IpamThirdPartyProvider : Resource
    {
        public string Description { get; set; }

        public long? Port { get; set; }

        public string ServerCertificate { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string HostName { get; set; }

        public string Password { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        /// <summary>
        /// Username and Password are plain strings, and Validate tests each only for null, so an
        /// empty string passes.
        /// </summary>
        public string Username { get; set; }

        public string Id { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Each null field adds one message, in the order Port, HostName, Password, Username.
            // An object with only Port and Username set yields two messages: HostName, then
            // Password.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Port == null)
            {
                results.Add(new ValidationResult("Property 'Port' is required for IpamThirdPartyProvider."));
            }
            if (HostName == null)
            {
                results.Add(new ValidationResult("Property 'HostName' is required for IpamThirdPartyProvider."));
            }
            if (Password == null)
            {
                results.Add(new ValidationResult("Property 'Password' is required for IpamThirdPartyProvider."));
            }
            if (Username == null)
            {
                results.Add(new ValidationResult("Property 'Username' is required for IpamThirdPartyProvider."));
            }
            return results;
        }
    }
}
