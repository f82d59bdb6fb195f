/*
 * An Action subclass that pairs a body object with a list of injections. Validate requires
 * ResourceType, inherited from Action, and Body to be non-null, adding one result for each that is
 * missing. Injections may be null and is not validated.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PatchResources, as Initialize-PatchResources builds it.</summary>
    public class PatchResources : Action
    {
        public List<Injection> Injections { get; set; }

        public object Body { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PatchResources."));
            }
            if (Body == null)
            {
                results.Add(new ValidationResult("Property 'Body' is required for PatchResources."));
            }
            return results;
        }
    }
}
