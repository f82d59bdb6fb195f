/*
 * Extends IdsProfileCriteria with a filter name and a list of filter values. It overrides Validate
 * to require the inherited ResourceType, the name and the values.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>IdsProfileFilterCriteria, as Initialize-IdsProfileFilterCriteria builds it.</summary>
    public class IdsProfileFilterCriteria : IdsProfileCriteria
    {
        public enum FilterNameEnum
        {
        }

        public IdsProfileFilterCriteria.FilterNameEnum? FilterName { get; set; }

        /// <summary>
        /// The values are plain strings, and nothing here checks them against FilterName.
        /// </summary>
        public List<string> FilterValue { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // All three checks run, so an empty instance yields three errors in order:
            // ResourceType, FilterName, FilterValue. An empty FilterValue list passes.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for IdsProfileFilterCriteria."));
            }
            if (FilterName == null)
            {
                results.Add(new ValidationResult("Property 'FilterName' is required for IdsProfileFilterCriteria."));
            }
            if (FilterValue == null)
            {
                results.Add(new ValidationResult("Property 'FilterValue' is required for IdsProfileFilterCriteria."));
            }
            return results;
        }
    }
}
