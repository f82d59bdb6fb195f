/*
 * Holds a single Tier0DeploymentMap as a child policy configuration resource and offers Validate
 * to detect when the map is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier0DeploymentMap, as Initialize-ChildTier0DeploymentMap builds it.</summary>
    public class ChildTier0DeploymentMap : ChildPolicyConfigResource
    {
        public Tier0DeploymentMap Tier0DeploymentMap { get; set; }

        /// <summary>
        /// Returns a new list on every call: empty for a non-null Tier0DeploymentMap, or one
        /// message naming the property when it is null. Nothing inside the map is examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0DeploymentMap == null)
            {
                results.Add(new ValidationResult("Property 'Tier0DeploymentMap' is required for ChildTier0DeploymentMap."));
            }
            return results;
        }
    }
}
