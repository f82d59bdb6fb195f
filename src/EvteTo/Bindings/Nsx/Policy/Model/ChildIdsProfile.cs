/*
 * Carries one IdsProfile as a child policy config resource, validating only that the payload is
 * present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsProfile, as Initialize-ChildIdsProfile builds it.</summary>
    public class ChildIdsProfile : ChildPolicyConfigResource
    {
        public IdsProfile IdsProfile { get; set; }

        /// <summary>
        /// Builds a fresh list without calling base.Validate. The list is empty when IdsProfile is
        /// set and holds one error when it is null.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdsProfile == null)
            {
                results.Add(new ValidationResult("Property 'IdsProfile' is required for ChildIdsProfile."));
            }
            return results;
        }
    }
}
