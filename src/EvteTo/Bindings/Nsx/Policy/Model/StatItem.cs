/*
 * Holds one stat entry with an optional drill-down id, total and tooltip list. Validate requires
 * only Value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StatItem, as Initialize-StatItem builds it.</summary>
    public class StatItem
    {
        public string DrilldownId { get; set; }

        public string Total { get; set; }

        public List<Tooltip> Tooltip { get; set; }

        public string Value { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // Only a null Value is reported. An empty string passes, and a StatItem whose Value is
            // "0" yields an empty result list.
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for StatItem."));
            }
            return results;
        }
    }
}
