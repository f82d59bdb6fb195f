/*
 * Extends BasePktCapResource with a ResourceType string, which its Validate requires.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>PolicyPktCapResource, as Initialize-PolicyPktCapResource builds it.</summary>
    public class PolicyPktCapResource : BasePktCapResource
    {
        public string ResourceType { get; set; }

        /// <summary>
        /// Overrides without calling base.Validate, so the result holds only the ResourceType
        /// check. An empty string passes, because only null is tested.
        /// </summary>
        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (ResourceType == null)
            {
                results.Add(new ValidationResult("Property 'ResourceType' is required for PolicyPktCapResource."));
            }
            return results;
        }
    }
}
