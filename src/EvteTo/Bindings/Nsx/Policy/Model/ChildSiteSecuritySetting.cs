/*
 * Carries one SiteSecuritySetting as a child policy configuration resource, and its Validate
 * override reports when that setting is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSiteSecuritySetting, as Initialize-ChildSiteSecuritySetting builds it.</summary>
    public class ChildSiteSecuritySetting : ChildPolicyConfigResource
    {
        public SiteSecuritySetting SiteSecuritySetting { get; set; }

        /// <summary>
        /// Returns an empty list when SiteSecuritySetting is present and a single required-property
        /// message when it is null. Nothing inside the setting itself is examined here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SiteSecuritySetting == null)
            {
                results.Add(new ValidationResult("Property 'SiteSecuritySetting' is required for ChildSiteSecuritySetting."));
            }
            return results;
        }
    }
}
