/*
 * Carries one OrgRoot with the inherited child-resource fields, and Validate checks only that it
 * is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildOrgRoot, as Initialize-ChildOrgRoot builds it.</summary>
    public class ChildOrgRoot : ChildPolicyConfigResource
    {
        public OrgRoot OrgRoot { get; set; }

        /// <summary>
        /// Returns a new list, empty for a set OrgRoot and holding one required-property result for
        /// a null one, without calling the base method.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (OrgRoot == null)
            {
                results.Add(new ValidationResult("Property 'OrgRoot' is required for ChildOrgRoot."));
            }
            return results;
        }
    }
}
