/*
 * A FieldSettingValue whose payload is an untyped Constant object; Validate checks only
 * ResourceType, which is declared in the base class, leaves Constant unchecked, and does not run
 * the base class checks because it never calls base.Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ConstantFieldValue, as Initialize-ConstantFieldValue builds it.</summary>
    public class ConstantFieldValue : FieldSettingValue
    {
        public object Constant { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ConstantFieldValue."));
            }
            return results;
        }
    }
}
