/*
 * Wraps one FqdnAnalysisConfig as a child policy resource, and its validation checks only that the
 * config has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildFqdnAnalysisConfig, as Initialize-ChildFqdnAnalysisConfig builds it.</summary>
    public class ChildFqdnAnalysisConfig : ChildPolicyConfigResource
    {
        public FqdnAnalysisConfig FqdnAnalysisConfig { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FqdnAnalysisConfig == null)
            {
                results.Add(new ValidationResult("Property 'FqdnAnalysisConfig' is required for ChildFqdnAnalysisConfig."));
            }
            // The list is empty, never null, when FqdnAnalysisConfig is present, and holds exactly
            // one result when it is null.
            return results;
        }
    }
}
