/*
 * Holds one IdsSignature as a child policy config resource and flags the payload as required when
 * validated.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsSignature, as Initialize-ChildIdsSignature builds it.</summary>
    public class ChildIdsSignature : ChildPolicyConfigResource
    {
        public IdsSignature IdsSignature { get; set; }

        /// <summary>
        /// A new list is returned on each call. It is empty when IdsSignature is non-null and
        /// otherwise holds exactly one error.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdsSignature == null)
            {
                results.Add(new ValidationResult("Property 'IdsSignature' is required for ChildIdsSignature."));
            }
            return results;
        }
    }
}
