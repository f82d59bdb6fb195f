/*
 * Wraps a single VpcConnectivityProfile as a child policy resource, and Validate reports whether
 * that wrapped object is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVpcConnectivityProfile, as Initialize-ChildVpcConnectivityProfile builds it.</summary>
    public class ChildVpcConnectivityProfile : ChildPolicyConfigResource
    {
        public VpcConnectivityProfile VpcConnectivityProfile { get; set; }

        /// <summary>
        /// Only tests for null, so a missing profile yields exactly one result rather than an
        /// exception, and the profile's own fields are not checked here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VpcConnectivityProfile == null)
            {
                results.Add(new ValidationResult("Property 'VpcConnectivityProfile' is required for ChildVpcConnectivityProfile."));
            }
            return results;
        }
    }
}
