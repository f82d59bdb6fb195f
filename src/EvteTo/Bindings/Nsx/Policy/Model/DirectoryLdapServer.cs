/*
 * Describes one LDAP server entry: host, port, protocol, credentials, and certificate settings
 * given by thumbprint, certificate path or the UseCertificate flag. It does not derive from
 * Resource, so its Validate is virtual rather than an override, and it requires only VarHost.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DirectoryLdapServer, as Initialize-DirectoryLdapServer builds it.</summary>
    public class DirectoryLdapServer
    {
        /// <summary>
        /// Declares no named values, so Protocol is either null or a value cast from an integer.
        /// </summary>
        public enum ProtocolEnum
        {
        }

        public string Description { get; set; }

        public string Thumbprint { get; set; }

        /// <summary>
        /// Port is a nullable long with no range check, so any value, including zero or a negative,
        /// passes Validate.
        /// </summary>
        public long? Port { get; set; }

        public SelfResourceLink Self { get; set; }

        public string DisplayName { get; set; }

        public DirectoryLdapServer.ProtocolEnum? Protocol { get; set; }

        public List<Tag> Tags { get; set; }

        public string Password { get; set; }

        public string CertificatePath { get; set; }

        public string DomainName { get; set; }

        public string ResourceType { get; set; }

        public string VarHost { get; set; }

        public bool? UseCertificate { get; set; }

        public int? Revision { get; set; }

        public string Username { get; set; }

        public string Id { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VarHost == null)
            {
                results.Add(new ValidationResult("Property 'VarHost' is required for DirectoryLdapServer."));
            }
            return results;
        }
    }
}
