/*
 * Holds an LBPersistenceProfile inside the shared child-resource envelope and requires it to be
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildLBPersistenceProfile, as Initialize-ChildLBPersistenceProfile builds it.</summary>
    public class ChildLBPersistenceProfile : ChildPolicyConfigResource
    {
        public LBPersistenceProfile LBPersistenceProfile { get; set; }

        /// <summary>
        /// Builds a fresh list each call, carrying one required-property result when the profile is
        /// null and nothing otherwise; inherited fields and the profile's contents go unchecked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LBPersistenceProfile == null)
            {
                results.Add(new ValidationResult("Property 'LBPersistenceProfile' is required for ChildLBPersistenceProfile."));
            }
            return results;
        }
    }
}
