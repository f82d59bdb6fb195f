/*
 * Names a resource type and a list of resource ids, and Validate reports each of the two that is
 * null.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ResourceInfo, as Initialize-ResourceInfo builds it.</summary>
    public class ResourceInfo
    {
        public List<string> ResourceIds { get; set; }

        public string ResourceType { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            // Both checks run independently, so an object with neither set yields two results,
            // ResourceIds first and then ResourceType; an empty ids list counts as present.
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceIds == null)
            {
                results.Add(new ValidationResult("Property 'ResourceIds' is required for ResourceInfo."));
            }
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for ResourceInfo."));
            }
            return results;
        }
    }
}
