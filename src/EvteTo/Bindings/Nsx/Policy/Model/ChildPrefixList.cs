/*
 * Holds one PrefixList as a child config resource and checks on validation that it was supplied.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPrefixList, as Initialize-ChildPrefixList builds it.</summary>
    public class ChildPrefixList : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value fails Validate.
        /// </summary>
        public PrefixList PrefixList { get; set; }

        /// <summary>
        /// Returns zero or one message, and the prefix list's entries are not examined.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PrefixList == null)
            {
                results.Add(new ValidationResult("Property 'PrefixList' is required for ChildPrefixList."));
            }
            return results;
        }
    }
}
