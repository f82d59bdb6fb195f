/*
 * Carries one MacDiscoveryProfile alongside the inherited child-resource fields, and Validate
 * requires that profile to be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildMacDiscoveryProfile, as Initialize-ChildMacDiscoveryProfile builds it.</summary>
    public class ChildMacDiscoveryProfile : ChildPolicyConfigResource
    {
        public MacDiscoveryProfile MacDiscoveryProfile { get; set; }

        /// <summary>
        /// Returns an empty list for a set profile and exactly one result for a null one; neither
        /// the inherited fields nor the profile's own contents are checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (MacDiscoveryProfile == null)
            {
                results.Add(new ValidationResult("Property 'MacDiscoveryProfile' is required for ChildMacDiscoveryProfile."));
            }
            return results;
        }
    }
}
