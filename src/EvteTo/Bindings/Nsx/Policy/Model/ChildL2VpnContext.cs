/*
 * Carries one L2VpnContext next to the inherited child-resource fields, and Validate demands only
 * that the context exist.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL2VpnContext, as Initialize-ChildL2VpnContext builds it.</summary>
    public class ChildL2VpnContext : ChildPolicyConfigResource
    {
        public L2VpnContext L2VpnContext { get; set; }

        /// <summary>
        /// Returns an empty list for a set context and one required-property result for a null one;
        /// the base check is skipped, though it returns nothing anyway.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L2VpnContext == null)
            {
                results.Add(new ValidationResult("Property 'L2VpnContext' is required for ChildL2VpnContext."));
            }
            return results;
        }
    }
}
