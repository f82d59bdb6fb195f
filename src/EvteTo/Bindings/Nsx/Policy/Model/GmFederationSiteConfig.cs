/*
 * Holds one transit subnet string for a federation site with no format check, and Validate accepts
 * any value, null included.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GmFederationSiteConfig, as Initialize-GmFederationSiteConfig builds it.</summary>
    public class GmFederationSiteConfig
    {
        public string TransitSubnet { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
