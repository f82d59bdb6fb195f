/*
 * Action subtype carrying a list of field settings, whose validation requires the inherited
 * ResourceType.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>SetFields, as Initialize-SetFields builds it.</summary>
    public class SetFields : Action
    {
        public List<FieldSetting> FieldSettings { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // ResourceType comes from Action. FieldSettings itself may be null or empty and still
            // pass.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for SetFields."));
            }
            return results;
        }
    }
}
