/*
 * Describes an LDAP server entry for the identity firewall: host, port, protocol, domain,
 * credentials, and certificate settings given by thumbprint, path and a use-certificate flag.
 * Validate requires only the host.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentityFirewallStoreLdapServer, as Initialize-IdentityFirewallStoreLdapServer builds it.</summary>
    public class IdentityFirewallStoreLdapServer : Resource
    {
        public enum ProtocolEnum
        {
        }

        public string Description { get; set; }

        public string Thumbprint { get; set; }

        /// <summary>
        /// Validate places no range on it, so 70000 passes as readily as 636, and null is allowed.
        /// </summary>
        public long? Port { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public IdentityFirewallStoreLdapServer.ProtocolEnum? Protocol { get; set; }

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

        /// <summary>
        /// UseCertificate set to true with no CertificatePath or Thumbprint still passes; only a
        /// null VarHost produces a message.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VarHost == null)
            {
                results.Add(new ValidationResult("Property 'VarHost' is required for IdentityFirewallStoreLdapServer."));
            }
            return results;
        }
    }
}
