/*
 * Wraps one GlobalIdsSignature as a child policy config resource whose validation only confirms
 * that the payload is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildGlobalIdsSignature, as Initialize-ChildGlobalIdsSignature builds it.</summary>
    public class ChildGlobalIdsSignature : ChildPolicyConfigResource
    {
        public GlobalIdsSignature GlobalIdsSignature { get; set; }

        /// <summary>
        /// A new list is built on every call, so callers may keep or change it. It is empty when
        /// GlobalIdsSignature is non-null and otherwise holds one error.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (GlobalIdsSignature == null)
            {
                results.Add(new ValidationResult("Property 'GlobalIdsSignature' is required for ChildGlobalIdsSignature."));
            }
            return results;
        }
    }
}
