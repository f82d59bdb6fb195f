/*
 * Wraps one IdsCustomSignatureSettings as a child policy config resource, requiring on validation
 * that this payload be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsCustomSignatureSettings, as Initialize-ChildIdsCustomSignatureSettings builds it.</summary>
    public class ChildIdsCustomSignatureSettings : ChildPolicyConfigResource
    {
        public IdsCustomSignatureSettings IdsCustomSignatureSettings { get; set; }

        /// <summary>
        /// Base validation is not called, so the result reflects only this property. Null gives
        /// exactly one error and a set value gives an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdsCustomSignatureSettings == null)
            {
                results.Add(new ValidationResult("Property 'IdsCustomSignatureSettings' is required for ChildIdsCustomSignatureSettings."));
            }
            return results;
        }
    }
}
