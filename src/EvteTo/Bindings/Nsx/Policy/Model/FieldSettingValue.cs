/*
 * Carries only a nullable resource type chosen from the enum below, and Validate fails while it is
 * unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>FieldSettingValue, as Initialize-FieldSettingValue builds it.</summary>
    public class FieldSettingValue
    {
        /// <summary>
        /// Five upper-case list kinds plus ConstantFieldValue; enum member names are
        /// case-sensitive, so ConstantFieldValue must be written in its mixed case.
        /// </summary>
        public enum ResourceTypeEnum
        {
            VALUELIST,
            STRINGLIST,
            INTEGERLIST,
            POINTERLIST,
            POLICYPATHLIST,
            ConstantFieldValue
        }

        public FieldSettingValue.ResourceTypeEnum? ResourceType { get; set; }

        /// <summary>
        /// Returns an empty list for any of the six values and a single message when ResourceType
        /// is null.
        /// </summary>
        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for FieldSettingValue."));
            }
            return results;
        }
    }
}
