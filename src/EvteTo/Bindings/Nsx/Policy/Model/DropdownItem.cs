/*
 * Holds one dropdown entry with a field, a value, display names and an untyped extra value, and
 * Validate requires Field and Value.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>DropdownItem, as Initialize-DropdownItem builds it.</summary>
    public class DropdownItem
    {
        public string Field { get; set; }

        public string ShortDisplayName { get; set; }

        public string Value { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Typed as object, so any value can be stored, and Validate does not look at it.
        /// </summary>
        public object AdditionalValue { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // The two checks run independently, so a new item with neither property set yields two
            // results, Field first and then Value.
            if (Field == null)
            {
                results.Add(new ValidationResult("Property 'Field' is required for DropdownItem."));
            }
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for DropdownItem."));
            }
            return results;
        }
    }
}
