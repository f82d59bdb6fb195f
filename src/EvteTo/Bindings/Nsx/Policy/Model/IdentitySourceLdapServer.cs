/*
 * Holds the settings for one LDAP server of an identity source: URL, bind identity, password,
 * certificates, StartTLS flag and enabled flag. Validate requires only the URL.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdentitySourceLdapServer, as Initialize-IdentitySourceLdapServer builds it.</summary>
    public class IdentitySourceLdapServer
    {
        /// <summary>
        /// Nullable flags keep an unset value distinct from false. Validate ignores them, so null
        /// passes.
        /// </summary>
        public bool? UseStarttls { get; set; }

        public List<string> Certificates { get; set; }

        public bool? Enabled { get; set; }

        public string BindIdentity { get; set; }

        public string Url { get; set; }

        public string Password { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Url == null)
            {
                results.Add(new ValidationResult("Property 'Url' is required for IdentitySourceLdapServer."));
            }
            return results;
        }
    }
}
