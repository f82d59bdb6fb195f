/*
 * Extends SecurityFeatures with a list of Tier0SecurityFeature items.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0SecurityFeatures, as Initialize-Tier0SecurityFeatures builds it.</summary>
    public class Tier0SecurityFeatures : SecurityFeatures
    {
        public List<Tier0SecurityFeature> Features { get; set; }

        /// <summary>
        /// Reports only a null Features list. It neither calls base.Validate nor validates each
        /// item, so an item missing Feature still passes here.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Features == null)
            {
                results.Add(new ValidationResult("Property 'Features' is required for Tier0SecurityFeatures."));
            }
            return results;
        }
    }
}
