/*
 * Describes a rate limiter by an enabled flag and one of three resource kinds, and Validate
 * requires both to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>QoSBaseRateLimiter, as Initialize-QoSBaseRateLimiter builds it.</summary>
    public class QoSBaseRateLimiter
    {
        public enum ResourceTypeEnum
        {
            EgressRateLimiter,
            IngressBroadcastRateLimiter,
            IngressRateLimiter
        }

        public bool? Enabled { get; set; }

        /// <summary>
        /// Nullable so that an unset kind is not confused with EgressRateLimiter, the enum's zero
        /// value.
        /// </summary>
        public QoSBaseRateLimiter.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Both checks run independently, so a limiter with neither set gets two results, Enabled
        /// first. Enabled = false with ResourceType = IngressRateLimiter gets none.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Enabled == null)
            {
                results.Add(new ValidationResult("Property 'Enabled' is required for QoSBaseRateLimiter."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for QoSBaseRateLimiter."));
            }
            return results;
        }
    }
}
