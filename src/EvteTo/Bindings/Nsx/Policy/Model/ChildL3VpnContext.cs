/*
 * Holds one L3VpnContext with the shared child-resource fields inherited from
 * ChildPolicyConfigResource, checked only for presence.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL3VpnContext, as Initialize-ChildL3VpnContext builds it.</summary>
    public class ChildL3VpnContext : ChildPolicyConfigResource
    {
        public L3VpnContext L3VpnContext { get; set; }

        /// <summary>
        /// Builds a new list per call with one result when the context is null and none otherwise;
        /// the context's own contents are not examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L3VpnContext == null)
            {
                results.Add(new ValidationResult("Property 'L3VpnContext' is required for ChildL3VpnContext."));
            }
            return results;
        }
    }
}
