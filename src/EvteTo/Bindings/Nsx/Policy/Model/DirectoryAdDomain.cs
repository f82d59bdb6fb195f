/*
 * Describes an Active Directory domain resource with LDAP servers, a base distinguished name, a
 * NetBIOS name, sync settings, selective sync settings and an event log scraper flag. Validate
 * runs four independent null checks in a fixed order and collects one result per missing value, so
 * a caller sees every missing field at once rather than only the first. It does not call
 * base.Validate and does not validate the nested LDAP servers or sync settings.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DirectoryAdDomain, as Initialize-DirectoryAdDomain builds it.</summary>
    public class DirectoryAdDomain : Resource
    {
        public string Description { get; set; }

        public string ResourceType { get; set; }

        public List<DirectoryLdapServer> LdapServers { get; set; }

        public DirectoryDomainSyncSettings SyncSettings { get; set; }

        public string Name { get; set; }

        public SelectiveSyncSettings SelectiveSyncSettings { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string BaseDistinguishedName { get; set; }

        public string Id { get; set; }

        public string NetbiosName { get; set; }

        public List<Tag> Tags { get; set; }

        public bool? EventLogScraperEnabled { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Example: with only Name set, the list holds three results, for LdapServers,
            // BaseDistinguishedName and NetbiosName, in that order.
            if (LdapServers == null)
            {
                results.Add(new ValidationResult("Property 'LdapServers' is required for DirectoryAdDomain."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for DirectoryAdDomain."));
            }
            if (BaseDistinguishedName == null)
            {
                results.Add(new ValidationResult("Property 'BaseDistinguishedName' is required for DirectoryAdDomain."));
            }
            if (NetbiosName == null)
            {
                results.Add(new ValidationResult("Property 'NetbiosName' is required for DirectoryAdDomain."));
            }
            return results;
        }
    }
}
