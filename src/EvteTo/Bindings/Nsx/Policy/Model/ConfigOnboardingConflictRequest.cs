/*
 * Holds one Suffix string for a config onboarding conflict request; Validate checks nothing and
 * returns a fresh empty list on every call, so Suffix may stay null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConfigOnboardingConflictRequest, as Initialize-ConfigOnboardingConflictRequest builds it.</summary>
    public class ConfigOnboardingConflictRequest
    {
        public string Suffix { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
