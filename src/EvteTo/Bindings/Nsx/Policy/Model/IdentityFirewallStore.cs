/*
 * A simpler identity firewall store that holds only LDAP servers and a name beyond the common
 * metadata; Validate requires both.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentityFirewallStore, as Initialize-IdentityFirewallStore builds it.</summary>
    public class IdentityFirewallStore : Resource
    {
        public string Description { get; set; }

        /// <summary>
        /// Each server has its own VarHost requirement, which this class does not check.
        /// </summary>
        public List<IdentityFirewallStoreLdapServer> LdapServers { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string ResourceType { get; set; }

        public int? Revision { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// Does not call Resource's Validate. It checks LdapServers, then Name, so both null gives
        /// two messages and an empty list with a name gives none.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LdapServers == null)
            {
                results.Add(new ValidationResult("Property 'LdapServers' is required for IdentityFirewallStore."));
            }
            if (Name == null)
            {
                results.Add(new ValidationResult("Property 'Name' is required for IdentityFirewallStore."));
            }
            return results;
        }
    }
}
