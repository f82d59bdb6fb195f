/*
 * Extends Resource to map a site path to a list of LDAP server entries, with descriptive fields
 * and tags. Its Validate override requires LdapServers and SitePath and does not call the base
 * Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SiteToLdapServerMapping, as Initialize-SiteToLdapServerMapping builds it.</summary>
    public class SiteToLdapServerMapping : Resource
    {
        public string Description { get; set; }

        public List<string> LdapServers { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        public string SitePath { get; set; }

        /// <summary>
        /// LdapServers is checked first, then SitePath; each null adds one result. An empty list
        /// passes, and list entries are not inspected.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LdapServers == null)
            {
                results.Add(new ValidationResult("Property 'LdapServers' is required for SiteToLdapServerMapping."));
            }
            if (SitePath == null)
            {
                results.Add(new ValidationResult("Property 'SitePath' is required for SiteToLdapServerMapping."));
            }
            return results;
        }
    }
}
