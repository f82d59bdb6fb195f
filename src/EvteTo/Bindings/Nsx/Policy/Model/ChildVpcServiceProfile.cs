/*
 * Wraps one VpcServiceProfile as a child policy resource and requires that the wrapped profile be
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcServiceProfile, as Initialize-ChildVpcServiceProfile builds it.</summary>
    public class ChildVpcServiceProfile : ChildPolicyConfigResource
    {
        public VpcServiceProfile VpcServiceProfile { get; set; }

        /// <summary>
        /// Collects messages instead of throwing; a null profile gives a single result, and any
        /// non-null profile passes without deeper checks.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcServiceProfile == null)
            {
                results.Add(new ValidationResult("Property 'VpcServiceProfile' is required for ChildVpcServiceProfile."));
            }
            return results;
        }
    }
}
