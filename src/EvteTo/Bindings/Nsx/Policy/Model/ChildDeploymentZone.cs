/*
 * Wraps one DeploymentZone as a child policy resource, and its validation checks only that the
 * zone has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildDeploymentZone, as Initialize-ChildDeploymentZone builds it.</summary>
    public class ChildDeploymentZone : ChildPolicyConfigResource
    {
        public DeploymentZone DeploymentZone { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (DeploymentZone == null)
            {
                results.Add(new ValidationResult("Property 'DeploymentZone' is required for ChildDeploymentZone."));
            }
            // The list is empty when DeploymentZone is assigned, and holds exactly one result when
            // it is null; nothing inside the zone is inspected.
            return results;
        }
    }
}
