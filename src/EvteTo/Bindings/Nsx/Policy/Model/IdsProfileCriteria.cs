/*
 * Base type for IDS profile criteria. ResourceType names one of two kinds, conjunction operator or
 * filter criteria, and Validate requires it.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsProfileCriteria, as Initialize-IdsProfileCriteria builds it.</summary>
    public class IdsProfileCriteria
    {
        public enum ResourceTypeEnum
        {
            IdsProfileConjunctionOperator,
            IdsProfileFilterCriteria
        }

        /// <summary>
        /// Because it is nullable, an unset tag stays null and is reported by Validate instead of
        /// defaulting to the first member.
        /// </summary>
        public IdsProfileCriteria.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IdsProfileCriteria."));
            }
            return results;
        }
    }
}
