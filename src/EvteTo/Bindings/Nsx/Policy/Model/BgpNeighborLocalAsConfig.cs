/*
 * Sets a local AS for a BGP neighbor, used through BgpNeighborConfig.NeighborLocalAsConfig, with
 * an optional AS path modifier. Validate returns one message when LocalAsNum is null and an empty
 * list otherwise, so AsPathModifierType is optional.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BgpNeighborLocalAsConfig, as Initialize-BgpNeighborLocalAsConfig builds it.</summary>
    public class BgpNeighborLocalAsConfig
    {
        public enum AsPathModifierTypeEnum
        {
        }

        public string LocalAsNum { get; set; }

        public BgpNeighborLocalAsConfig.AsPathModifierTypeEnum? AsPathModifierType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (LocalAsNum == null)
            {
                results.Add(new ValidationResult("Property 'LocalAsNum' is required for BgpNeighborLocalAsConfig."));
            }
            return results;
        }
    }
}
