/*
 * Holds one PolicyExcludeList in the child-resource envelope, requiring it through Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyExcludeList, as Initialize-ChildPolicyExcludeList builds it.</summary>
    public class ChildPolicyExcludeList : ChildPolicyConfigResource
    {
        public PolicyExcludeList PolicyExcludeList { get; set; }

        /// <summary>
        /// Builds a fresh list per call that carries one result when the exclude list is null and
        /// stays empty otherwise, whatever that list contains.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyExcludeList == null)
            {
                results.Add(new ValidationResult("Property 'PolicyExcludeList' is required for ChildPolicyExcludeList."));
            }
            return results;
        }
    }
}
