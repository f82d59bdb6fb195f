/*
 * Wraps a ServiceInterface as a child policy config resource whose only validation rule is that
 * the interface is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildServiceInterface, as Initialize-ChildServiceInterface builds it.</summary>
    public class ChildServiceInterface : ChildPolicyConfigResource
    {
        public ServiceInterface ServiceInterface { get; set; }

        /// <summary>
        /// Each call builds a new list, with one message for a null ServiceInterface and none for
        /// an assigned one.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ServiceInterface == null)
            {
                results.Add(new ValidationResult("Property 'ServiceInterface' is required for ChildServiceInterface."));
            }
            return results;
        }
    }
}
