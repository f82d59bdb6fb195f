/*
 * Wraps one DomainDeploymentMap as a child policy resource, and its validation checks only that
 * the map has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDomainDeploymentMap, as Initialize-ChildDomainDeploymentMap builds it.</summary>
    public class ChildDomainDeploymentMap : ChildPolicyConfigResource
    {
        public DomainDeploymentMap DomainDeploymentMap { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DomainDeploymentMap == null)
            {
                results.Add(new ValidationResult("Property 'DomainDeploymentMap' is required for ChildDomainDeploymentMap."));
            }
            // The list is empty when DomainDeploymentMap is assigned, and holds one
            // required-property result when it is null, so its count is never above one.
            return results;
        }
    }
}
