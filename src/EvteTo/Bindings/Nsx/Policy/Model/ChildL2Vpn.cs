/*
 * Wraps an L2Vpn in the child-resource envelope and requires it through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL2Vpn, as Initialize-ChildL2Vpn builds it.</summary>
    public class ChildL2Vpn : ChildPolicyConfigResource
    {
        public L2Vpn L2Vpn { get; set; }

        /// <summary>
        /// Yields at most one result: present when L2Vpn is null, absent otherwise; the wrapped
        /// object itself is not validated.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L2Vpn == null)
            {
                results.Add(new ValidationResult("Property 'L2Vpn' is required for ChildL2Vpn."));
            }
            return results;
        }
    }
}
