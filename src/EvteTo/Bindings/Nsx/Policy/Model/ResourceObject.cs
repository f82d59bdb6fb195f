/*
 * Points at a resource by path, with an optional flag to include children, and Validate requires
 * only the path.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ResourceObject, as Initialize-ResourceObject builds it.</summary>
    public class ResourceObject
    {
        public bool? IncludeChildren { get; set; }

        public string ResourcePath { get; set; }

        public virtual IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            // IncludeChildren may stay null without a result, so a null ResourcePath is the single
            // failure; for example, a new ResourceObject() yields one result.
            if (ResourcePath == null)
            {
                results.Add(new ValidationResult("Property 'ResourcePath' is required for ResourceObject."));
            }
            return results;
        }
    }
}
