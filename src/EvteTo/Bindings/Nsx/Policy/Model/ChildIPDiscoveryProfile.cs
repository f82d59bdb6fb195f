/*
 * Wraps one IPDiscoveryProfile as a child policy config resource, whose validation requires that
 * this payload be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIPDiscoveryProfile, as Initialize-ChildIPDiscoveryProfile builds it.</summary>
    public class ChildIPDiscoveryProfile : ChildPolicyConfigResource
    {
        public IPDiscoveryProfile IPDiscoveryProfile { get; set; }

        /// <summary>
        /// The result depends only on IPDiscoveryProfile because base.Validate is not called. Null
        /// yields one error and a set value yields an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IPDiscoveryProfile == null)
            {
                results.Add(new ValidationResult("Property 'IPDiscoveryProfile' is required for ChildIPDiscoveryProfile."));
            }
            return results;
        }
    }
}
