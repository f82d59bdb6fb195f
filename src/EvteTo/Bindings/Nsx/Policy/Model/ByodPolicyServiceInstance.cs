/*
 * A BasePolicyServiceInstance with no fields of its own. Its Validate repeats the
 * PartnerServiceName check instead of calling the base version, and differs only in the class name
 * given in the message.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ByodPolicyServiceInstance, as Initialize-ByodPolicyServiceInstance builds it.</summary>
    public class ByodPolicyServiceInstance : BasePolicyServiceInstance
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (PartnerServiceName == null)
            {
                results.Add(new ValidationResult("Property 'PartnerServiceName' is required for ByodPolicyServiceInstance."));
            }
            return results;
        }
    }
}
