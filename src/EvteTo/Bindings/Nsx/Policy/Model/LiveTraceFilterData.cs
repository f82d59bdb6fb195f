/*
 * Holds the filter kind as a nullable ResourceTypeEnum, which Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>LiveTraceFilterData, as Initialize-LiveTraceFilterData builds it.</summary>
    public class LiveTraceFilterData
    {
        /// <summary>
        /// Six values are defined; Validate checks only that one is set, not which one.
        /// </summary>
        public enum ResourceTypeEnum
        {
            STANDARD,
            PHYSICALPORT,
            LOGICALPORT,
            FIELDS,
            FieldsFilterData,
            PlainFilterData
        }

        public LiveTraceFilterData.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Returns one result when ResourceType is null and an empty list otherwise.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for LiveTraceFilterData."));
            }
            return results;
        }
    }
}
