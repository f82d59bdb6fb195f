/*
 * Holds one Infra as a child policy config resource, requiring on validation that this payload be
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildInfra, as Initialize-ChildInfra builds it.</summary>
    public class ChildInfra : ChildPolicyConfigResource
    {
        public Infra Infra { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Infra is reported. Whatever Infra contains is not validated by this
            // method.
            if (Infra == null)
            {
                results.Add(new ValidationResult("Property 'Infra' is required for ChildInfra."));
            }
            return results;
        }
    }
}
