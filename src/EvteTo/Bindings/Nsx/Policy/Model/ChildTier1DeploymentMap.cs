/*
 * Holds a single Tier1DeploymentMap as a child policy configuration resource and exposes Validate
 * to detect a missing map.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier1DeploymentMap, as Initialize-ChildTier1DeploymentMap builds it.</summary>
    public class ChildTier1DeploymentMap : ChildPolicyConfigResource
    {
        public Tier1DeploymentMap Tier1DeploymentMap { get; set; }

        /// <summary>
        /// Returns a new list on each call: empty for a non-null Tier1DeploymentMap, or one message
        /// naming the property when it is null. The map's contents are not examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier1DeploymentMap == null)
            {
                results.Add(new ValidationResult("Property 'Tier1DeploymentMap' is required for ChildTier1DeploymentMap."));
            }
            return results;
        }
    }
}
