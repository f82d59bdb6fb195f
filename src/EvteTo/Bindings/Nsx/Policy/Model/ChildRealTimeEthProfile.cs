/*
 * Wraps a RealTimeEthProfile as a child policy config resource, with Validate reporting whether
 * the wrapped profile is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildRealTimeEthProfile, as Initialize-ChildRealTimeEthProfile builds it.</summary>
    public class ChildRealTimeEthProfile : ChildPolicyConfigResource
    {
        public RealTimeEthProfile RealTimeEthProfile { get; set; }

        /// <summary>
        /// Returns an empty list when the profile is set, or exactly one message naming the
        /// property when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (RealTimeEthProfile == null)
            {
                results.Add(new ValidationResult("Property 'RealTimeEthProfile' is required for ChildRealTimeEthProfile."));
            }
            return results;
        }
    }
}
