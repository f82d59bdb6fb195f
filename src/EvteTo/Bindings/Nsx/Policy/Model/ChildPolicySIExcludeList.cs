/*
 * Wraps one PolicySIExcludeList as a child config resource and validates only that it was
 * supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicySIExcludeList, as Initialize-ChildPolicySIExcludeList builds it.</summary>
    public class ChildPolicySIExcludeList : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value produces the single error.
        /// </summary>
        public PolicySIExcludeList PolicySIExcludeList { get; set; }

        /// <summary>
        /// Any non-null PolicySIExcludeList passes regardless of its contents, and the result then
        /// stays empty.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicySIExcludeList == null)
            {
                results.Add(new ValidationResult("Property 'PolicySIExcludeList' is required for ChildPolicySIExcludeList."));
            }
            return results;
        }
    }
}
