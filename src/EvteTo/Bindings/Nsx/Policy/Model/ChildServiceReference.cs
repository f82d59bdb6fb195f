/*
 * Wraps a ServiceReference as a child policy config resource and reports when that reference is
 * missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildServiceReference, as Initialize-ChildServiceReference builds it.</summary>
    public class ChildServiceReference : ChildPolicyConfigResource
    {
        public ServiceReference ServiceReference { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The test checks for null only, so an assigned ServiceReference passes whatever it
            // contains, and no base checks run.
            if (ServiceReference == null)
            {
                results.Add(new ValidationResult("Property 'ServiceReference' is required for ChildServiceReference."));
            }
            return results;
        }
    }
}
