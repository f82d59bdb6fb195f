/*
 * Value object that records which of three array value kinds it is through a nullable
 * ResourceType; Validate reports the value when the kind is missing.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConstraintValue, as Initialize-ConstraintValue builds it.</summary>
    public class ConstraintValue
    {
        public enum ResourceTypeEnum
        {
            CidrArrayConstraintValue,
            IntegerArrayConstraintValue,
            StringArrayConstraintValue
        }

        /// <summary>
        /// Enum-typed here rather than a string; null means no kind was given and is the one case
        /// Validate rejects, while CidrArrayConstraintValue is the enum's default value.
        /// </summary>
        public ConstraintValue.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ConstraintValue."));
            }
            return results;
        }
    }
}
