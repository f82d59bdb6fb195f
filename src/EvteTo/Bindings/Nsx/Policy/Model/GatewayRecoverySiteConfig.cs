/*
 * Describes one recovery-site entry by a tier-0 gateway path, a primary-site path and an optional
 * FailoverLinkedTier1Gateway flag. Validate requires both paths.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>GatewayRecoverySiteConfig, as Initialize-GatewayRecoverySiteConfig builds it.</summary>
    public class GatewayRecoverySiteConfig
    {
        public string Tier0GatewayPath { get; set; }

        public bool? FailoverLinkedTier1Gateway { get; set; }

        public string ToPrimarySitePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Each check runs on its own, so with both paths null the list holds two messages,
            // Tier0GatewayPath first. FailoverLinkedTier1Gateway may stay null.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Tier0GatewayPath == null)
            {
                results.Add(new ValidationResult("Property 'Tier0GatewayPath' is required for GatewayRecoverySiteConfig."));
            }
            if (ToPrimarySitePath == null)
            {
                results.Add(new ValidationResult("Property 'ToPrimarySitePath' is required for GatewayRecoverySiteConfig."));
            }
            return results;
        }
    }
}
