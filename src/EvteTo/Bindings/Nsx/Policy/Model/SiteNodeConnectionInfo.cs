/*
 * Holds connection details for a site node: address, user name, password, thumbprint and site id,
 * all as plain strings. Validate returns a new empty list, so none is required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SiteNodeConnectionInfo, as Initialize-SiteNodeConnectionInfo builds it.</summary>
    public class SiteNodeConnectionInfo
    {
        public string Fqdn { get; set; }

        public string Username { get; set; }

        public string Thumbprint { get; set; }

        public string SiteUuid { get; set; }

        public string Password { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
