/*
 * Wraps one VpcSecurityProfile as a child policy resource and requires that the wrapped profile be
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcSecurityProfile, as Initialize-ChildVpcSecurityProfile builds it.</summary>
    public class ChildVpcSecurityProfile : ChildPolicyConfigResource
    {
        public VpcSecurityProfile VpcSecurityProfile { get; set; }

        /// <summary>
        /// Presence is the only rule: a non-null profile passes even if its own required fields are
        /// empty, and null adds one result.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcSecurityProfile == null)
            {
                results.Add(new ValidationResult("Property 'VpcSecurityProfile' is required for ChildVpcSecurityProfile."));
            }
            return results;
        }
    }
}
