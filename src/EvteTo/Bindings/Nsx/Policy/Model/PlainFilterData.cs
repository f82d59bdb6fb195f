/*
 * A LiveTraceFilterData subclass carrying a basic filter string and an extended filter string.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PlainFilterData, as Initialize-PlainFilterData builds it.</summary>
    public class PlainFilterData : LiveTraceFilterData
    {
        public string ExtendFilter { get; set; }

        public string BasicFilter { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Requires only ResourceType, inherited from LiveTraceFilterData. Both filter strings
            // may be null, and the base Validate is not called.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PlainFilterData."));
            }
            return results;
        }
    }
}
