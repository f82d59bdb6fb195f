/*
 * Wraps one IdsSignatureStatus as a child policy config resource, checking on validation only that
 * this payload is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildIdsSignatureStatus, as Initialize-ChildIdsSignatureStatus builds it.</summary>
    public class ChildIdsSignatureStatus : ChildPolicyConfigResource
    {
        public IdsSignatureStatus IdsSignatureStatus { get; set; }

        /// <summary>
        /// Does not call base.Validate, so only IdsSignatureStatus matters. Null gives one error
        /// and any instance gives an empty list.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (IdsSignatureStatus == null)
            {
                results.Add(new ValidationResult("Property 'IdsSignatureStatus' is required for ChildIdsSignatureStatus."));
            }
            return results;
        }
    }
}
