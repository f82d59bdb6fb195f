/*
 * Tags a quota with its resource kind, whose only enum member is IpBlockQuota, and requires that
 * kind to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Quota, as Initialize-Quota builds it.</summary>
    public class Quota
    {
        public enum ResourceTypeEnum
        {
            IpBlockQuota
        }

        public Quota.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Null is the only failure, and IpBlockQuota, the zero value, is accepted.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for Quota."));
            }
            return results;
        }
    }
}
