/*
 * Adds burst, peak and average bandwidth to the rate limiter base type. The three values are
 * unsigned and nullable, and none is checked or compared with another.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IngressBroadcastRateLimiter, as Initialize-IngressBroadcastRateLimiter builds it.</summary>
    public class IngressBroadcastRateLimiter : QoSBaseRateLimiter
    {
        public uint? BurstSize { get; set; }

        public uint? PeakBandwidth { get; set; }

        public uint? AverageBandwidth { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Enabled and ResourceType are declared on the base type. Each null one adds a
            // message, Enabled first, so if both are missing the result holds two messages.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for IngressBroadcastRateLimiter."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IngressBroadcastRateLimiter."));
            }
            return results;
        }
    }
}
