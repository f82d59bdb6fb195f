/*
 * Wraps a SegmentSecurityFeatures object as a child policy config resource and requires it to be
 * present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentSecurityFeatures, as Initialize-ChildSegmentSecurityFeatures builds it.</summary>
    public class ChildSegmentSecurityFeatures : ChildPolicyConfigResource
    {
        public SegmentSecurityFeatures SegmentSecurityFeatures { get; set; }

        /// <summary>
        /// Each call returns a new list: one message when SegmentSecurityFeatures is null, and none
        /// when it is set.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SegmentSecurityFeatures == null)
            {
                results.Add(new ValidationResult("Property 'SegmentSecurityFeatures' is required for ChildSegmentSecurityFeatures."));
            }
            return results;
        }
    }
}
