/*
 * Adds a nullable Feature value to SecurityFeatureBase and validates that both the inherited
 * Enable and the Feature are set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>TransitGatewaySecurityFeature, as Initialize-TransitGatewaySecurityFeature builds it.</summary>
    public class TransitGatewaySecurityFeature : SecurityFeatureBase
    {
        public enum FeatureEnum
        {
        }

        public TransitGatewaySecurityFeature.FeatureEnum? Feature { get; set; }

        /// <summary>
        /// Both checks run without an early return, so an empty instance yields two messages with
        /// Enable first; any set value passes, including false or a default enum value.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enable == null)
            {
                results.Add(new ValidationResult("Property 'Enable' is required for TransitGatewaySecurityFeature."));
            }
            if (Feature == null)
            {
                results.Add(new ValidationResult("Property 'Feature' is required for TransitGatewaySecurityFeature."));
            }
            return results;
        }
    }
}
