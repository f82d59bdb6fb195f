/*
 * Carries a single optional Suffix string; Validate applies no rule and returns a new empty list
 * on each call, even when Suffix is null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConfigOnboardingRequest, as Initialize-ConfigOnboardingRequest builds it.</summary>
    public class ConfigOnboardingRequest
    {
        public string Suffix { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
