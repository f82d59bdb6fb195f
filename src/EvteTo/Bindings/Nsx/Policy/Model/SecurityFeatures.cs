/*
 * Holds a list of SecurityFeature entries on top of PolicyConfigResource, and Validate checks only
 * that this list is present.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SecurityFeatures, as Initialize-SecurityFeatures builds it.</summary>
    public class SecurityFeatures : PolicyConfigResource
    {
        public List<SecurityFeature> Features { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // An empty list passes; only a null Features adds a message.
            if (Features == null)
            {
                results.Add(new ValidationResult("Property 'Features' is required for SecurityFeatures."));
            }
            return results;
        }
    }
}
