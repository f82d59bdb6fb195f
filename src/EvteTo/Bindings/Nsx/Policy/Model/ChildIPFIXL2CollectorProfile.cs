/*
 * Carries one IPFIXL2CollectorProfile as a child policy config resource and requires, on
 * validation, that this payload be supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPFIXL2CollectorProfile, as Initialize-ChildIPFIXL2CollectorProfile builds it.</summary>
    public class ChildIPFIXL2CollectorProfile : ChildPolicyConfigResource
    {
        public IPFIXL2CollectorProfile IPFIXL2CollectorProfile { get; set; }

        /// <summary>
        /// Base validation is not called, so the returned list holds zero results when
        /// IPFIXL2CollectorProfile is non-null and exactly one when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IPFIXL2CollectorProfile == null)
            {
                results.Add(new ValidationResult("Property 'IPFIXL2CollectorProfile' is required for ChildIPFIXL2CollectorProfile."));
            }
            return results;
        }
    }
}
