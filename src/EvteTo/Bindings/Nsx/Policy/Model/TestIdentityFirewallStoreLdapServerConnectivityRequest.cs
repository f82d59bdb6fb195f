/*
 * Carries the list of LDAP server strings for a connectivity test request.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TestIdentityFirewallStoreLdapServerConnectivityRequest, as Initialize-TestIdentityFirewallStoreLdapServerConnectivityRequest builds it.</summary>
    public class TestIdentityFirewallStoreLdapServerConnectivityRequest
    {
        public List<string> LdapServers { get; set; }

        /// <summary>
        /// Reports a message only when LdapServers is null; an empty list, or one holding null or
        /// empty strings, passes.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LdapServers == null)
            {
                results.Add(new ValidationResult("Property 'LdapServers' is required for TestIdentityFirewallStoreLdapServerConnectivityRequest."));
            }
            return results;
        }
    }
}
