/*
 * Carries one VirtualEndpoint as a child policy configuration resource and uses Validate to check
 * that it has been set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildVirtualEndpoint, as Initialize-ChildVirtualEndpoint builds it.</summary>
    public class ChildVirtualEndpoint : ChildPolicyConfigResource
    {
        public VirtualEndpoint VirtualEndpoint { get; set; }

        /// <summary>
        /// A null VirtualEndpoint gives a single required-property result, and a set one gives an
        /// empty list. The endpoint's own fields are not validated by this override.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (VirtualEndpoint == null)
            {
                results.Add(new ValidationResult("Property 'VirtualEndpoint' is required for ChildVirtualEndpoint."));
            }
            return results;
        }
    }
}
