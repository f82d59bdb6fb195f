/*
 * Extends Resource to describe an Active Directory identity source: domain names, base DN, LDAP
 * servers, nested-group and cache settings. Validate requires DomainName and BaseDn.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ActiveDirectoryIdentitySource, as Initialize-ActiveDirectoryIdentitySource builds it.</summary>
    public class ActiveDirectoryIdentitySource : Resource
    {
        public string Description { get; set; }

        public string DomainName { get; set; }

        public bool? ResolveNestedGroups { get; set; }

        /// <summary>
        /// Nullable int with no range check; Validate ignores it.
        /// </summary>
        public int? GroupCacheTtl { get; set; }

        public string ResourceType { get; set; }

        /// <summary>
        /// The LDAP server entries are not validated from this class, and null is accepted.
        /// </summary>
        public List<IdentitySourceLdapServer> LdapServers { get; set; }

        public int? Revision { get; set; }

        public string BaseDn { get; set; }

        public string DisplayName { get; set; }

        public string Id { get; set; }

        public List<string> AlternativeDomainNames { get; set; }

        public List<Tag> Tags { get; set; }

        /// <summary>
        /// Replaces the base checks rather than adding to them, since base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DomainName == null)
            {
                results.Add(new ValidationResult("Property 'DomainName' is required for ActiveDirectoryIdentitySource."));
            }
            // If DomainName and BaseDn are both null, the list holds two results, with
            // DomainName's first.
            if (BaseDn == null)
            {
                results.Add(new ValidationResult("Property 'BaseDn' is required for ActiveDirectoryIdentitySource."));
            }
            return results;
        }
    }
}
