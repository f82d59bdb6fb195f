/*
 * Pairs a field pointer string with a FieldSettingValue, and Validate requires both to be set.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FieldSetting, as Initialize-FieldSetting builds it.</summary>
    public class FieldSetting
    {
        public string FieldPointer { get; set; }

        public FieldSettingValue Value { get; set; }

        /// <summary>
        /// Adds one message per null property, FieldPointer then Value; it does not call
        /// Value.Validate, so a Value whose ResourceType is null still passes here.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (FieldPointer == null)
            {
                results.Add(new ValidationResult("Property 'FieldPointer' is required for FieldSetting."));
            }
            if (Value == null)
            {
                results.Add(new ValidationResult("Property 'Value' is required for FieldSetting."));
            }
            return results;
        }
    }
}
