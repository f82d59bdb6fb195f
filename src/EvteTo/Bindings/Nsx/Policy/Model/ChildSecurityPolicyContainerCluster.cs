/*
 * Wraps a SecurityPolicyContainerCluster as a child policy config resource and treats that wrapped
 * value as required.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSecurityPolicyContainerCluster, as Initialize-ChildSecurityPolicyContainerCluster builds it.</summary>
    public class ChildSecurityPolicyContainerCluster : ChildPolicyConfigResource
    {
        public SecurityPolicyContainerCluster SecurityPolicyContainerCluster { get; set; }

        /// <summary>
        /// A missing value is reported as a returned message rather than an exception: one entry
        /// when it is null, and none when it is set.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (SecurityPolicyContainerCluster == null)
            {
                results.Add(new ValidationResult("Property 'SecurityPolicyContainerCluster' is required for ChildSecurityPolicyContainerCluster."));
            }
            return results;
        }
    }
}
