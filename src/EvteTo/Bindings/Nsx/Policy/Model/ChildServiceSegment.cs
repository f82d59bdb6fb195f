/*
 * Wraps a ServiceSegment as a child policy config resource and requires it to be present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildServiceSegment, as Initialize-ChildServiceSegment builds it.</summary>
    public class ChildServiceSegment : ChildPolicyConfigResource
    {
        public ServiceSegment ServiceSegment { get; set; }

        /// <summary>
        /// Returns one message naming ServiceSegment when it is null and an empty list when it is
        /// set.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ServiceSegment == null)
            {
                results.Add(new ValidationResult("Property 'ServiceSegment' is required for ChildServiceSegment."));
            }
            return results;
        }
    }
}
