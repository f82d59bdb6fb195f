/*
 * Wraps a BaseNetworkAppliance as a ChildPolicyConfigResource, the element type of the Children
 * lists. Validate adds a message when the wrapped appliance is null and does not call the
 * appliance's own Validate.
 */
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Bindings.Nsx.Policy.Model
{
    /// <summary>ChildBaseNetworkAppliance, as Initialize-ChildBaseNetworkAppliance builds it.</summary>
    public class ChildBaseNetworkAppliance : ChildPolicyConfigResource
    {
        public BaseNetworkAppliance BaseNetworkAppliance { get; set; }

        public override IEnumerable<IValidationResult> Validate()
        {
            List<IValidationResult> results = new List<IValidationResult>();
            if (BaseNetworkAppliance == null)
            {
                results.Add(new ValidationResult("Property 'BaseNetworkAppliance' is required for ChildBaseNetworkAppliance."));
            }
            return results;
        }
    }
}
