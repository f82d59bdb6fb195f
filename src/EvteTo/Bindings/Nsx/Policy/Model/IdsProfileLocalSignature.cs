/*
 * Extends GlobalIdsSignature and overrides Validate to require only SignatureId, reporting it
 * under this class's name.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsProfileLocalSignature, as Initialize-IdsProfileLocalSignature builds it.</summary>
    public class IdsProfileLocalSignature : GlobalIdsSignature
    {
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // SignatureId is inherited from GlobalIdsSignature. An empty string passes, since only
            // null is rejected.
            if (SignatureId == null)
            {
                results.Add(new ValidationResult("Property 'SignatureId' is required for IdsProfileLocalSignature."));
            }
            return results;
        }
    }
}
