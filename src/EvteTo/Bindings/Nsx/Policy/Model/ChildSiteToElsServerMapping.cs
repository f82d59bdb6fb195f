/*
 * Holds a single SiteToElsServerMapping as a child policy configuration resource and exposes a
 * Validate check that the mapping is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSiteToElsServerMapping, as Initialize-ChildSiteToElsServerMapping builds it.</summary>
    public class ChildSiteToElsServerMapping : ChildPolicyConfigResource
    {
        public SiteToElsServerMapping SiteToElsServerMapping { get; set; }

        /// <summary>
        /// A null SiteToElsServerMapping yields exactly one result, and a set one yields an empty
        /// list. The mapping's own members are not inspected by this override.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SiteToElsServerMapping == null)
            {
                results.Add(new ValidationResult("Property 'SiteToElsServerMapping' is required for ChildSiteToElsServerMapping."));
            }
            return results;
        }
    }
}
