/*
 * Holds a single required resource kind from a two-value enum. Validate reports a result when no
 * kind is set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Source, as Initialize-Source builds it.</summary>
    public class Source
    {
        public enum ResourceTypeEnum
        {
            ApiRequestBody,
            ResourceOperation
        }

        /// <summary>
        /// Nullable so that an unset kind can be detected; null is the only value Validate rejects.
        /// </summary>
        public Source.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for Source."));
            }
            return results;
        }
    }
}
