/*
 * Holds one Ipv6NdraProfile alongside the inherited child-resource fields, and Validate only
 * requires that the profile be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIpv6NdraProfile, as Initialize-ChildIpv6NdraProfile builds it.</summary>
    public class ChildIpv6NdraProfile : ChildPolicyConfigResource
    {
        public Ipv6NdraProfile Ipv6NdraProfile { get; set; }

        /// <summary>
        /// Builds a fresh list each call: empty for a non-null profile, one required-property
        /// result otherwise; the profile's own fields go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Ipv6NdraProfile == null)
            {
                results.Add(new ValidationResult("Property 'Ipv6NdraProfile' is required for ChildIpv6NdraProfile."));
            }
            return results;
        }
    }
}
