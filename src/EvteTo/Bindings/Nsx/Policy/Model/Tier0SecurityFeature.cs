/*
 * Extends SecurityFeatureBase with a feature choice whose only member is DISTRIBUTED_IDS.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Tier0SecurityFeature, as Initialize-Tier0SecurityFeature builds it.</summary>
    public class Tier0SecurityFeature : SecurityFeatureBase
    {
        public enum FeatureEnum
        {
            DISTRIBUTED_IDS
        }

        public Tier0SecurityFeature.FeatureEnum? Feature { get; set; }

        /// <summary>
        /// Checks both Enable, which is inherited from SecurityFeatureBase, and Feature, collecting
        /// both failures, so an empty instance gives two messages. base.Validate is not called.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for Tier0SecurityFeature."));
            }
            if (Feature == null)
            {
                results.Add(new ValidationResult("Property 'Feature' is required for Tier0SecurityFeature."));
            }
            return results;
        }
    }
}
