/*
 * Carries a list of project strings and an optional Self link; Validate returns a new empty list,
 * so a null or empty Projects list still passes.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>RetryProjectsOnboardingRequestParameters, as Initialize-RetryProjectsOnboardingRequestParameters builds it.</summary>
    public class RetryProjectsOnboardingRequestParameters
    {
        public List<string> Projects { get; set; }

        public SelfResourceLink Self { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
