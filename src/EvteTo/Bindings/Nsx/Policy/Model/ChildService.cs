/*
 * Wraps a Service as a child policy config resource and reports one error when that Service is
 * absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildService, as Initialize-ChildService builds it.</summary>
    public class ChildService : ChildPolicyConfigResource
    {
        public Service Service { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Any assigned Service passes, and its own contents are not inspected here.
            if (Service == null)
            {
                results.Add(new ValidationResult("Property 'Service' is required for ChildService."));
            }
            return results;
        }
    }
}
