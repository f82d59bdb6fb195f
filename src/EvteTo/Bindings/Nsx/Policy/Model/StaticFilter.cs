/*
 * Describes a fixed filter option with its value, display texts and an untyped extra value.
 * Validate always returns a new empty list, so every property is optional, including the
 * object-typed AdditionalValue.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>StaticFilter, as Initialize-StaticFilter builds it.</summary>
    public class StaticFilter
    {
        public string ShortDisplayName { get; set; }

        public string Value { get; set; }

        public string DisplayName { get; set; }

        public object AdditionalValue { get; set; }

        public string InfoText { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            return new List<IValidationResult>();
        }
    }
}
