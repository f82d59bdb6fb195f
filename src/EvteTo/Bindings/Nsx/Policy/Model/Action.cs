/*
 * Carries only a ResourceType, PatchResources or SetFields. Validate returns one result when it is
 * unset.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>Action, as Initialize-Action builds it.</summary>
    public class Action
    {
        public enum ResourceTypeEnum
        {
            PatchResources,
            SetFields
        }

        public Action.ResourceTypeEnum? ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // A nullable enum, so an unset value is null rather than the first member,
            // PatchResources; this check detects that null.
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for Action."));
            }
            return results;
        }
    }
}
