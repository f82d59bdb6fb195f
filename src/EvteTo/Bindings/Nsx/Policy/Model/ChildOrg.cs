/*
 * Wraps one Org in the child-resource envelope and requires it through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildOrg, as Initialize-ChildOrg builds it.</summary>
    public class ChildOrg : ChildPolicyConfigResource
    {
        public Org Org { get; set; }

        /// <summary>
        /// Returns one result when Org is null and an empty list otherwise; the Org's own fields
        /// are not checked.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Org == null)
            {
                results.Add(new ValidationResult("Property 'Org' is required for ChildOrg."));
            }
            return results;
        }
    }
}
