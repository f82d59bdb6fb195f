/*
 * Holds a single SiteToLdapServerMapping as a child policy configuration resource and exposes a
 * Validate check that the mapping is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSiteToLdapServerMapping, as Initialize-ChildSiteToLdapServerMapping builds it.</summary>
    public class ChildSiteToLdapServerMapping : ChildPolicyConfigResource
    {
        public SiteToLdapServerMapping SiteToLdapServerMapping { get; set; }

        /// <summary>
        /// Yields one required-property result when SiteToLdapServerMapping is null, otherwise an
        /// empty list. A fresh list comes back per call, and the mapping's contents are not
        /// examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SiteToLdapServerMapping == null)
            {
                results.Add(new ValidationResult("Property 'SiteToLdapServerMapping' is required for ChildSiteToLdapServerMapping."));
            }
            return results;
        }
    }
}
