/*
 * Wraps a Share as a child policy config resource and requires that Share to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildShare, as Initialize-ChildShare builds it.</summary>
    public class ChildShare : ChildPolicyConfigResource
    {
        public Share Share { get; set; }

        /// <summary>
        /// Returns an empty list for a set Share and one message for a null one.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Share == null)
            {
                results.Add(new ValidationResult("Property 'Share' is required for ChildShare."));
            }
            return results;
        }
    }
}
