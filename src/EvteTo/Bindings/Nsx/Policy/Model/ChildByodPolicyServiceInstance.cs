/*
 * Holds one ByodPolicyServiceInstance as a child policy resource, and its validation reports a
 * problem only when that instance is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildByodPolicyServiceInstance, as Initialize-ChildByodPolicyServiceInstance builds it.</summary>
    public class ChildByodPolicyServiceInstance : ChildPolicyConfigResource
    {
        public ByodPolicyServiceInstance ByodPolicyServiceInstance { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ByodPolicyServiceInstance == null)
            {
                results.Add(new ValidationResult("Property 'ByodPolicyServiceInstance' is required for ChildByodPolicyServiceInstance."));
            }
            // The result is empty when ByodPolicyServiceInstance is assigned, and has exactly one
            // required-property entry when it is null; nothing inside the instance is checked.
            return results;
        }
    }
}
