/*
 * Holds one PolicyNat as a child config resource and checks on validation that it is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildPolicyNat, as Initialize-ChildPolicyNat builds it.</summary>
    public class ChildPolicyNat : ChildPolicyConfigResource
    {
        /// <summary>
        /// Required; a null value fails Validate.
        /// </summary>
        public PolicyNat PolicyNat { get; set; }

        /// <summary>
        /// Returns zero or one message and never inspects the NAT's contents.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PolicyNat == null)
            {
                results.Add(new ValidationResult("Property 'PolicyNat' is required for ChildPolicyNat."));
            }
            return results;
        }
    }
}
