/*
 * Has the same shape as the broadcast limiter: three optional unsigned bandwidth values on top of
 * the rate limiter base, with no relation among them enforced.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IngressRateLimiter, as Initialize-IngressRateLimiter builds it.</summary>
    public class IngressRateLimiter : QoSBaseRateLimiter
    {
        public uint? BurstSize { get; set; }

        public uint? PeakBandwidth { get; set; }

        public uint? AverageBandwidth { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            // Only the inherited Enabled and ResourceType are required. A limiter with all
            // bandwidth values null and both inherited fields set returns an empty list.
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for IngressRateLimiter."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IngressRateLimiter."));
            }
            return results;
        }
    }
}
