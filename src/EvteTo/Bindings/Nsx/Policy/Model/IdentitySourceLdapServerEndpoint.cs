/*
 * Holds the URL and StartTLS flag of an LDAP server endpoint, and Validate reports a missing URL.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentitySourceLdapServerEndpoint, as Initialize-IdentitySourceLdapServerEndpoint builds it.</summary>
    public class IdentitySourceLdapServerEndpoint
    {
        public bool? UseStarttls { get; set; }

        public string Url { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty string is not null and passes. Only a null Url produces the error.
            if (Url == null)
            {
                results.Add(new ValidationResult("Property 'Url' is required for IdentitySourceLdapServerEndpoint."));
            }
            return results;
        }
    }
}
