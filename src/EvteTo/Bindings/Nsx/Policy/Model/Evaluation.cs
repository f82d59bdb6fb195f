/*
 * Marks an evaluation by its kind, one of two enum values, and Validate requires that kind to be
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Evaluation, as Initialize-Evaluation builds it.</summary>
    public class Evaluation
    {
        public enum ResourceTypeEnum
        {
            L4PortSet,
            SourceFieldEvaluation
        }

        /// <summary>
        /// Nullable so that an unset kind is told apart from L4PortSet, the enum's zero value. A
        /// null value yields one result.
        /// </summary>
        public Evaluation.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for Evaluation."));
            }
            return results;
        }
    }
}
