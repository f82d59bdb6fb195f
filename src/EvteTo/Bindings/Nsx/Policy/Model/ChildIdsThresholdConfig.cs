/*
 * Carries one IdsThresholdConfig as a child policy config resource and checks on validation that
 * the payload was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsThresholdConfig, as Initialize-ChildIdsThresholdConfig builds it.</summary>
    public class ChildIdsThresholdConfig : ChildPolicyConfigResource
    {
        public IdsThresholdConfig IdsThresholdConfig { get; set; }

        /// <summary>
        /// Base validation is not called, so the list holds zero results when IdsThresholdConfig is
        /// set and exactly one when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdsThresholdConfig == null)
            {
                results.Add(new ValidationResult("Property 'IdsThresholdConfig' is required for ChildIdsThresholdConfig."));
            }
            return results;
        }
    }
}
