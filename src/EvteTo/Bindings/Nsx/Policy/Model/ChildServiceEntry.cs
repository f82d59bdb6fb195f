/*
 * Holds two ServiceEntry properties, Service and ServiceEntry, and validates only that
 * ServiceEntry is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildServiceEntry, as Initialize-ChildServiceEntry builds it.</summary>
    public class ChildServiceEntry : ChildPolicyConfigResource
    {
        /// <summary>
        /// Validate does not check this property, so it may be null on an object that passes
        /// validation.
        /// </summary>
        public ServiceEntry Service { get; set; }

        public ServiceEntry ServiceEntry { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A null ServiceEntry adds one error.
            if (ServiceEntry == null)
            {
                results.Add(new ValidationResult("Property 'ServiceEntry' is required for ChildServiceEntry."));
            }
            return results;
        }
    }
}
