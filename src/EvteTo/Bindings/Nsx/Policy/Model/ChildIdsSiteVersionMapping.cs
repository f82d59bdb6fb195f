/*
 * Holds one IdsSiteVersionMapping as a child policy config resource whose single validation rule
 * is that the payload exists.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsSiteVersionMapping, as Initialize-ChildIdsSiteVersionMapping builds it.</summary>
    public class ChildIdsSiteVersionMapping : ChildPolicyConfigResource
    {
        public IdsSiteVersionMapping IdsSiteVersionMapping { get; set; }

        /// <summary>
        /// Builds a fresh list each call without consulting base.Validate. The list is empty when
        /// IdsSiteVersionMapping is set and holds one error when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdsSiteVersionMapping == null)
            {
                results.Add(new ValidationResult("Property 'IdsSiteVersionMapping' is required for ChildIdsSiteVersionMapping."));
            }
            return results;
        }
    }
}
