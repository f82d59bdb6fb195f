/*
 * Wraps an L3Vpn as a child resource and requires it in Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL3Vpn, as Initialize-ChildL3Vpn builds it.</summary>
    public class ChildL3Vpn : ChildPolicyConfigResource
    {
        public L3Vpn L3Vpn { get; set; }

        /// <summary>
        /// Only the null test runs: a null L3Vpn gives one result, and any other value gives an
        /// empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L3Vpn == null)
            {
                results.Add(new ValidationResult("Property 'L3Vpn' is required for ChildL3Vpn."));
            }
            return results;
        }
    }
}
