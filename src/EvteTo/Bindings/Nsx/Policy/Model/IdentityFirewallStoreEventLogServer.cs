/*
 * Describes an event log server for the identity firewall by host, domain name, user name,
 * password and a status object, with the usual metadata. Validate requires only the host.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentityFirewallStoreEventLogServer, as Initialize-IdentityFirewallStoreEventLogServer builds it.</summary>
    public class IdentityFirewallStoreEventLogServer : Resource
    {
        public string Description { get; set; }

        public string DisplayName { get; set; }

        public List<ChildPolicyConfigResource> Children { get; set; }

        public List<Tag> Tags { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// A nested object that Validate neither requires nor checks.
        /// </summary>
        public DirectoryEventLogServerStatus Status { get; set; }

        public string DomainName { get; set; }

        public string ResourceType { get; set; }

        public string VarHost { get; set; }

        public int? Revision { get; set; }

        public string Username { get; set; }

        public string Id { get; set; }

        /// <summary>
        /// VarHost is the one required value: a null host yields one message, while the user name
        /// and password may be left unset.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VarHost == null)
            {
                results.Add(new ValidationResult("Property 'VarHost' is required for IdentityFirewallStoreEventLogServer."));
            }
            return results;
        }
    }
}
