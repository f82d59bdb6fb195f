/*
 * Carries one Ipv6DadProfile inside the shared child-resource fields inherited from
 * ChildPolicyConfigResource, and Validate requires that profile.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIpv6DadProfile, as Initialize-ChildIpv6DadProfile builds it.</summary>
    public class ChildIpv6DadProfile : ChildPolicyConfigResource
    {
        public Ipv6DadProfile Ipv6DadProfile { get; set; }

        /// <summary>
        /// Does not call the base Validate; returns an empty list when the profile is present and
        /// one result when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Ipv6DadProfile == null)
            {
                results.Add(new ValidationResult("Property 'Ipv6DadProfile' is required for ChildIpv6DadProfile."));
            }
            return results;
        }
    }
}
