/*
 * Wraps an LBService in the child-resource envelope, checked only for presence.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLBService, as Initialize-ChildLBService builds it.</summary>
    public class ChildLBService : ChildPolicyConfigResource
    {
        public LBService LBService { get; set; }

        /// <summary>
        /// Returns a new list with one required-property result for a null service and none for a
        /// set one; the service's contents are not examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LBService == null)
            {
                results.Add(new ValidationResult("Property 'LBService' is required for ChildLBService."));
            }
            return results;
        }
    }
}
