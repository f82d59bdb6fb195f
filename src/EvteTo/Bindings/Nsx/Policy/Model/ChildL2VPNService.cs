/*
 * Wraps an L2VPNService in the child-resource envelope, and Validate checks nothing but its
 * presence.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildL2VPNService, as Initialize-ChildL2VPNService builds it.</summary>
    public class ChildL2VPNService : ChildPolicyConfigResource
    {
        public L2VPNService L2VPNService { get; set; }

        /// <summary>
        /// Returns a new list each time, empty when the service is set and holding one
        /// required-property result when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (L2VPNService == null)
            {
                results.Add(new ValidationResult("Property 'L2VPNService' is required for ChildL2VPNService."));
            }
            return results;
        }
    }
}
