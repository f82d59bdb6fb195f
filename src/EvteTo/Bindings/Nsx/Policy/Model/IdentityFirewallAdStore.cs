/*
 * Describes an identity firewall directory store: LDAP servers, name, base distinguished name,
 * NetBIOS name, sync and selective sync settings and an event log scraper flag, with the usual
 * metadata. Validate demands four of these.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentityFirewallAdStore, as Initialize-IdentityFirewallAdStore builds it.</summary>
    public class IdentityFirewallAdStore : Resource
    {
        public string Description { get; set; }

        public List<IdentityFirewallStoreLdapServer> LdapServers { get; set; }

        public string Name { get; set; }

        public SelectiveSyncSettings SelectiveSyncSettings { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? EventLogScraperEnabled { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// The nested sync settings are neither required nor validated by this class.
        /// </summary>
        public DirectoryDomainSyncSettings SyncSettings { get; set; }

        public int? Revision { get; set; }

        public string BaseDistinguishedName { get; set; }

        public string Id { get; set; }

        public string NetbiosName { get; set; }

        /// <summary>
        /// Checks LdapServers, Name, BaseDistinguishedName and NetbiosName in that order and adds
        /// one message per null, so a store with only Name set returns three. An empty server list
        /// passes, and the servers themselves are not validated.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LdapServers == null)
            {
                results.Add(new ValidationResult("Property 'LdapServers' is required for IdentityFirewallAdStore."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for IdentityFirewallAdStore."));
            }
            if (BaseDistinguishedName == null)
            {
                results.Add(new ValidationResult("Property 'BaseDistinguishedName' is required for IdentityFirewallAdStore."));
            }
            if (NetbiosName == null)
            {
                results.Add(new ValidationResult("Property 'NetbiosName' is required for IdentityFirewallAdStore."));
            }
            return results;
        }
    }
}
