/*
 * Wraps a QoSProfile as a child policy config resource; Validate only checks that the wrapped
 * profile is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildQoSProfile, as Initialize-ChildQoSProfile builds it.</summary>
    public class ChildQoSProfile : ChildPolicyConfigResource
    {
        public QoSProfile QoSProfile { get; set; }

        /// <summary>
        /// Builds a fresh list on each call: a null QoSProfile gives one error, and a set one gives
        /// zero.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (QoSProfile == null)
            {
                results.Add(new ValidationResult("Property 'QoSProfile' is required for ChildQoSProfile."));
            }
            return results;
        }
    }
}
