/*
 * Holds one IPFIXDFWCollectorProfile as a child policy config resource and, when validated,
 * reports an error if that payload is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPFIXDFWCollectorProfile, as Initialize-ChildIPFIXDFWCollectorProfile builds it.</summary>
    public class ChildIPFIXDFWCollectorProfile : ChildPolicyConfigResource
    {
        public IPFIXDFWCollectorProfile IPFIXDFWCollectorProfile { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only the null case is caught. The contents of IPFIXDFWCollectorProfile are not
            // validated here, so a non-null but incomplete profile yields no results from this
            // method.
            if (IPFIXDFWCollectorProfile == null)
            {
                results.Add(new ValidationResult("Property 'IPFIXDFWCollectorProfile' is required for ChildIPFIXDFWCollectorProfile."));
            }
            return results;
        }
    }
}
