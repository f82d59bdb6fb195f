/*
 * Wraps a SegmentSecurityProfile as a child policy config resource; Validate reports only whether
 * the profile is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSegmentSecurityProfile, as Initialize-ChildSegmentSecurityProfile builds it.</summary>
    public class ChildSegmentSecurityProfile : ChildPolicyConfigResource
    {
        public SegmentSecurityProfile SegmentSecurityProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null reference counts as an error, and an assigned profile passes without its
            // own fields being examined.
            if (SegmentSecurityProfile == null)
            {
                results.Add(new ValidationResult("Property 'SegmentSecurityProfile' is required for ChildSegmentSecurityProfile."));
            }
            return results;
        }
    }
}
