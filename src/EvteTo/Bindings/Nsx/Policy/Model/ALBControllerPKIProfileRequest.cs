/*
 * Names a PKI profile and lists its CA certificates. Validate requires CaCerts to be non-null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ALBControllerPKIProfileRequest, as Initialize-ALBControllerPKIProfileRequest builds it.</summary>
    public class ALBControllerPKIProfileRequest
    {
        public List<ALBControllerPKIProfileCACert> CaCerts { get; set; }

        public string Name { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty list passes, and the certificates inside are not validated, so an entry
            // with a null Certificate goes unreported. Name is optional.
            if (CaCerts == null)
            {
                results.Add(new ValidationResult("Property 'CaCerts' is required for ALBControllerPKIProfileRequest."));
            }
            return results;
        }
    }
}
