/*
 * Holds a Tier0SecurityFeatures object as a child policy configuration resource and uses Validate
 * to report when it is absent.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildTier0SecurityFeatures, as Initialize-ChildTier0SecurityFeatures builds it.</summary>
    public class ChildTier0SecurityFeatures : ChildPolicyConfigResource
    {
        public Tier0SecurityFeatures Tier0SecurityFeatures { get; set; }

        /// <summary>
        /// Checks only whether Tier0SecurityFeatures is null. It returns one required-property
        /// message in that case and an empty list otherwise, building a new list per call.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0SecurityFeatures == null)
            {
                results.Add(new ValidationResult("Property 'Tier0SecurityFeatures' is required for ChildTier0SecurityFeatures."));
            }
            return results;
        }
    }
}
