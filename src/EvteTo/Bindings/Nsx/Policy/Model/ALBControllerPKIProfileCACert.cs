/*
 * Wraps one CA certificate string for a PKI profile. Validate returns one result when Certificate
 * is null and an empty list otherwise.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerPKIProfileCACert, as Initialize-ALBControllerPKIProfileCACert builds it.</summary>
    public class ALBControllerPKIProfileCACert
    {
        public string Certificate { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty string is not null, so it passes.
            if (Certificate == null)
            {
                results.Add(new ValidationResult("Property 'Certificate' is required for ALBControllerPKIProfileCACert."));
            }
            return results;
        }
    }
}
