/*
 * Adds a required EnforcementPoint path to PolicyConfigResource.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier1DeploymentMap, as Initialize-Tier1DeploymentMap builds it.</summary>
    public class Tier1DeploymentMap : PolicyConfigResource
    {
        public string EnforcementPoint { get; set; }

        /// <summary>
        /// Reports only a null EnforcementPoint and skips base.Validate, so nothing inherited is
        /// checked here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (EnforcementPoint == null)
            {
                results.Add(new ValidationResult("Property 'EnforcementPoint' is required for Tier1DeploymentMap."));
            }
            return results;
        }
    }
}
