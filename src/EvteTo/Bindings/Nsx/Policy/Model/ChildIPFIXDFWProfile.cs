/*
 * Wraps one IPFIXDFWProfile as a child policy config resource, checking on validation only that
 * the payload is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPFIXDFWProfile, as Initialize-ChildIPFIXDFWProfile builds it.</summary>
    public class ChildIPFIXDFWProfile : ChildPolicyConfigResource
    {
        public IPFIXDFWProfile IPFIXDFWProfile { get; set; }

        /// <summary>
        /// Builds a new list each call without calling base.Validate. The list is empty when
        /// IPFIXDFWProfile is set and holds a single error otherwise.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IPFIXDFWProfile == null)
            {
                results.Add(new ValidationResult("Property 'IPFIXDFWProfile' is required for ChildIPFIXDFWProfile."));
            }
            return results;
        }
    }
}
