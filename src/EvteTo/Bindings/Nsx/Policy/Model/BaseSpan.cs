/*
 * Records which kind of span is meant through a single nullable Type, whose only listed value is
 * ClusterBasedSpan. Validate returns one message while Type is null and an empty list once it is
 * set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>BaseSpan, as Initialize-BaseSpan builds it.</summary>
    public class BaseSpan
    {
        public enum TypeEnum
        {
            ClusterBasedSpan
        }

        public BaseSpan.TypeEnum? Type { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (Type == null)
            {
                results.Add(new ValidationResult("Property 'Type' is required for BaseSpan."));
            }
            return results;
        }
    }
}
