/*
 * Wraps a SharedResource as a child policy config resource whose Validate reports only a missing
 * value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildSharedResource, as Initialize-ChildSharedResource builds it.</summary>
    public class ChildSharedResource : ChildPolicyConfigResource
    {
        public SharedResource SharedResource { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only null fails, and an assigned SharedResource passes without its contents being
            // checked.
            if (SharedResource == null)
            {
                results.Add(new ValidationResult("Property 'SharedResource' is required for ChildSharedResource."));
            }
            return results;
        }
    }
}
