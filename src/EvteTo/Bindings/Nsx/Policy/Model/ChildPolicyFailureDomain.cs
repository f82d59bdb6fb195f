/*
 * Holds one PolicyFailureDomain as a child config resource and, on validation, reports whether
 * that wrapped object was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyFailureDomain, as Initialize-ChildPolicyFailureDomain builds it.</summary>
    public class ChildPolicyFailureDomain : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value is the only case Validate flags.
        /// </summary>
        public PolicyFailureDomain PolicyFailureDomain { get; set; }

        /// <summary>
        /// Builds a fresh list each call, empty when the property is set and holding one error
        /// otherwise.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyFailureDomain == null)
            {
                results.Add(new ValidationResult("Property 'PolicyFailureDomain' is required for ChildPolicyFailureDomain."));
            }
            return results;
        }
    }
}
