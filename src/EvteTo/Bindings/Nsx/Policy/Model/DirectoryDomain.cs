/*
 * Describes a directory domain resource with a name and its LDAP servers. Validate gives a result
 * for each of LdapServers and Name that is null, in that order, without calling base.Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DirectoryDomain, as Initialize-DirectoryDomain builds it.</summary>
    public class DirectoryDomain : Resource
    {
        public string Description { get; set; }

        public string ResourceType { get; set; }

        public List<DirectoryLdapServer> LdapServers { get; set; }

        public string Name { get; set; }

        public int? Revision { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<Tag> Tags { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty LdapServers list passes, and the servers in it are not validated here, so a
            // server with no VarHost goes unreported.
            if (LdapServers == null)
            {
                results.Add(new ValidationResult("Property 'LdapServers' is required for DirectoryDomain."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for DirectoryDomain."));
            }
            return results;
        }
    }
}
